/*
 * Data model for one MFP's IP and MAC address strings. It offers XML conversion through
 * DataModelsBase, a field-by-field Clone and a value comparison. ANY_DEVICE is a marker string for
 * asking about every valid device.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS
{
   /// <summary>
   /// アドレス情報
   /// </summary>
   public class AddressInfo : DataModelsBase
   {
      #region Const
      /// <summary>
      /// 全ての有効なデバイスのアドレス情報を取得する際に指定
      /// </summary>
      public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
      #endregion

      #region Member
      /// <summary>
      /// MFPのIPｱﾄﾞﾚｽ
      /// </summary>
      private string m_IPAddress;

      /// <summary>
      /// MFPのMACｱﾄﾞﾚｽ
      /// </summary>
      private string m_MacAddress;
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public AddressInfo()
      {
      }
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
         // Delegates to DataModelsBase; this method and XmlDeserialize differ from the base only
         // in their typed signatures.
         return base.XmlSerialize();
      }

      /// <summary>
      /// XMLをデータモデルに変換して返す
      /// </summary>
      /// <param name="s">変換対象XML</param>
      /// <exception cref="System.ArgumentNullException">引数がnullの場合、もしくは空文字の場合</exception>
      /// <exception cref="System.SerializationException">デシリアライズに失敗した場合</exception>
      /// <returns>変換したデータモデル</returns>
      public AddressInfo XmlDeserialize(string s)
      {
         // If the base returns another type, the cast throws InvalidCastException; a null result
         // passes through as null.
         return (AddressInfo)base.XmlDeserialize(s);
      }

      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public AddressInfo Clone()
      {
         // Strings are immutable, so copying the references gives an independent clone.
         AddressInfo r = new AddressInfo();
         r.IPAddress = m_IPAddress;
         r.MacAddress = m_MacAddress;
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(AddressInfo obj)
      {
         if (null != obj)
         {
            // Two nulls count as equal, and exactly one null makes the objects differ. Example:
            // null IPs on both sides with MAC "AA" on both sides returns true.
            if (null == m_IPAddress && null != obj.IPAddress || null != m_IPAddress && null == obj.IPAddress) { return false; }
            if (null != m_IPAddress && null != obj.IPAddress)
            {
               // string.Equals is ordinal and case-sensitive, so "aa" and "AA" differ.
               if (false == obj.IPAddress.Equals(m_IPAddress)) { return false; }
            }
            if (null == m_MacAddress && null != obj.MacAddress || null != m_MacAddress && null == obj.MacAddress) { return false; }
            if (null != m_MacAddress && null != obj.MacAddress)
            {
               if (false == obj.MacAddress.Equals(m_MacAddress)) { return false; }
            }
            return true;
         }
         // A null argument is never equal.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// MFPのIPｱﾄﾞﾚｽ
      /// </summary>
      public string IPAddress
      {
         get { return m_IPAddress; }
         set { m_IPAddress = value; }
      }

      /// <summary>
      /// MFPのMACｱﾄﾞﾚｽ
      /// </summary>
      public string MacAddress
      {
         get { return m_MacAddress; }
         set { m_MacAddress = value; }
      }
      #endregion
   }
}
