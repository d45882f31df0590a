/*
 * Pairs a ProtocolVersion and an ImplementVersion, either of which may be null. Clone copies each
 * part through its own Clone. Equals compares each part by value, treating a pair of nulls as
 * equal.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
   /// <summary>
   /// プロトコルバージョン
   /// </summary>
   public class OpenAPIVersion
   {
      #region Member
      private ProtocolVersion m_ProtocolVersion;
      private ImplementVersion m_ImplementVersion;
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public OpenAPIVersion()
      {
         // Null marks a version that has not been set, and Clone and Equals both accept it.
         m_ProtocolVersion = null;
         m_ImplementVersion = null;
      }
      #endregion

      #region Function
      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public OpenAPIVersion Clone()
      {
         OpenAPIVersion r = new OpenAPIVersion();
         // Each part is cloned separately, so a copy never shares a version object with the
         // original. Null parts stay null in the clone.
         if (null != m_ProtocolVersion) { r.ProtocolVersion = m_ProtocolVersion.Clone(); }
         if (null != m_ImplementVersion) { r.ImplementVersion = m_ImplementVersion.Clone(); }
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(OpenAPIVersion obj)
      {
         if (null != obj)
         {
            // The protocol version is checked first. A mismatch there returns false without
            // looking at the implementation version.
            if (null == m_ProtocolVersion && null != obj.ProtocolVersion || null != m_ProtocolVersion && null == obj.ProtocolVersion) { return false; }
            if (null != m_ProtocolVersion && null != obj.ProtocolVersion)
            {
               // Both sides are non-null here, so the call runs on obj's instance with this
               // object's value as the argument.
               if (false == obj.ProtocolVersion.Equals(m_ProtocolVersion)) { return false; }
            }
            // Same null rule as for the protocol version: both null passes, exactly one null
            // fails.
            if (null == m_ImplementVersion && null != obj.ImplementVersion || null != m_ImplementVersion && null == obj.ImplementVersion) { return false; }
            if (null != m_ImplementVersion && null != obj.ImplementVersion)
            {
               if (false == obj.ImplementVersion.Equals(m_ImplementVersion)) { return false; }
            }
            return true;
         }
         // A null argument is never equal.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// ProtocolVersion
      /// </summary>
      public ProtocolVersion ProtocolVersion
      {
         get { return m_ProtocolVersion; }
         set { m_ProtocolVersion = value; }
      }

      /// <summary>
      /// ImplementVersion
      /// </summary>
      public ImplementVersion ImplementVersion
      {
         get { return m_ImplementVersion; }
         set { m_ImplementVersion = value; }
      }
      #endregion
   }
}
