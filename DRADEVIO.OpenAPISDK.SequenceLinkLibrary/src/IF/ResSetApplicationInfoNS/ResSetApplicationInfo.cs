/*
 * Response model for setting application info. It holds a function version and a Result, each
 * optional. It offers XML conversion through DataModelsBase, a deep Clone and a value Equals that
 * treats two nulls as equal.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResSetApplicationInfoNS
{
   /// <summary>
   /// WebServiceのアドレス情報取得情報設定応答情報
   /// </summary>
   public class ResSetApplicationInfo : DataModelsBase
   {
      #region Const
      #endregion

      #region Member
      private FunctionVersion m_FunctionVersion;

      private Result m_Result;

      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public ResSetApplicationInfo()
      {
         // Both parts start null and stay null until assigned.
         m_FunctionVersion = null;
         m_Result = null;
      }
      #endregion

      #region Static
      #endregion

      #region Function
      /// <summary>
      /// データモデルをXMLに変換して返す
      /// </summary>
      /// <exception cref="System.ArgumentNullException">引数がnullの場合、もしくはstring.Emptyの場合</exception>
      /// <exception cref="System.SerializationException">シリアライズの失敗した場合</exception>
      /// <returns>XML変換したデータモデル</returns>
      public string XmlSerialize()
      {
         // Delegates to DataModelsBase to produce the XML string.
         return base.XmlSerialize();
      }

      /// <summary>
      /// XMLをデータモデルに変換して返す
      /// </summary>
      /// <param name="s">変換対象XML</param>
      /// <exception cref="System.ArgumentNullException">引数がnullの場合、もしくは空文字の場合</exception>
      /// <exception cref="System.SerializationException">デシリアライズに失敗した場合</exception>
      /// <returns>変換したデータモデル</returns>
      public ResSetApplicationInfo XmlDeserialize(string s)
      {
         // If the base returns another type, the cast throws InvalidCastException; a null result
         // passes through.
         return (ResSetApplicationInfo)base.XmlDeserialize(s);
      }

      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public ResSetApplicationInfo Clone()
      {
         ResSetApplicationInfo r = new ResSetApplicationInfo();
         // Each non-null part gets its own copy through its Clone, so the copy shares no
         // FunctionVersion or Result with this object.
         if (null != m_FunctionVersion) { r.FunctionVersion = m_FunctionVersion.Clone(); }
         if (null != m_Result) { r.Result = m_Result.Clone(); }
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(ResSetApplicationInfo obj)
      {
         if (null != obj)
         {
            // Exactly one null side returns false, and both null moves on to the next check.
            if (null == m_FunctionVersion && null != obj.FunctionVersion || null != m_FunctionVersion && null == obj.FunctionVersion) { return false; }
            if (null != m_FunctionVersion && null != obj.FunctionVersion)
            {
               if (false == obj.FunctionVersion.Equals(m_FunctionVersion)) { return false; }
            }
            // Result is compared only after the function versions match. Example: equal versions
            // but Result objects that differ by Result.Equals gives false at the check below.
            if (null == m_Result && null != obj.Result || null != m_Result && null == obj.Result) { return false; }
            if (null != m_Result && null != obj.Result)
            {
               if (false == obj.Result.Equals(m_Result)) { return false; }
            }
            return true;
         }
         // A null argument compares unequal.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// スキーマの機能毎に定められたバージョンの情報を示します
      /// </summary>
      public FunctionVersion FunctionVersion
      {
         get { return m_FunctionVersion; }
         set { m_FunctionVersion = value; }
      }

      /// <summary>
      /// 実行結果
      /// </summary>
      public Result Result
      {
         get { return m_Result; }
         // Stores the reference as given, with no copy.
         set { m_Result = value; }
      }
      #endregion
   }
}
