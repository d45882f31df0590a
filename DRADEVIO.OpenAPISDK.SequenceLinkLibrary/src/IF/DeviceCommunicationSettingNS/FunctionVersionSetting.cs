/*
 * Wraps one FunctionVersion as a setting. Clone copies it through FunctionVersion.Clone, and
 * Equals compares it by value, with null meaning not set.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
   /// <summary>
   /// 共通の設定情報
   /// </summary>
   public class FunctionVersionSetting
   {
      #region Member
      private FunctionVersion m_FunctionVersion; 
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public FunctionVersionSetting()
      {
         // Null is the not-set state, and Clone and Equals both handle it.
         m_FunctionVersion = null;
      }
      #endregion

      #region Function
      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public FunctionVersionSetting Clone()
      {
         FunctionVersionSetting r = new FunctionVersionSetting();
         // Deep copy: the clone gets its own FunctionVersion, so changing one does not affect the
         // other. A null stays null.
         if (null != m_FunctionVersion) { r.FunctionVersion = m_FunctionVersion.Clone(); }
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals( FunctionVersionSetting obj )
      {
         if (null != obj)
         {
            // Null on both sides counts as equal. Null on one side only returns false, so
            // FunctionVersion.Equals is never called on a null.
            if (null == m_FunctionVersion && null != obj.FunctionVersion || null != m_FunctionVersion && null == obj.FunctionVersion) { return false; }
            if (null != m_FunctionVersion && null != obj.FunctionVersion)
            {
               if (false == obj.FunctionVersion.Equals(m_FunctionVersion)) { return false; }
            }
            return true;
         }
         // A null argument compares unequal.
         return false;
      } 
      #endregion

      #region Property
      /// <summary>
      /// FunctionVersion
      /// </summary>
      public FunctionVersion FunctionVersion
      {
         get { return m_FunctionVersion; }
         set { m_FunctionVersion = value; }
      }
      #endregion
   }
}
