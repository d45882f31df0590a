/*
 * Defines the request model for getting application info and the User part it carries.
 * ReqGetApplicationInfo holds four optional parts: function version, application registration,
 * device information and user. It supports XML conversion through DataModelsBase, a deep Clone and
 * a value Equals. Both classes follow one pattern: a null part stays null in a copy, and two parts
 * are equal when both are null or both are non-null and equal by their own Equals.
 * WebServiceAccessInfoRequest parses and rebuilds objects of this type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS
{
   #region User
   /// <summary>
   /// ユーザー情報
   /// </summary>
   public class User
   {
      #region Member
      private string m_Name;

      private string m_GUID;
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public User()
      {
      } 
      #endregion

      #region Function
      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public User Clone()
      {
         // Copying the two string references is enough for an independent clone, because strings
         // are immutable.
         User r = new User();
         r.Name = m_Name;
         r.GUID = m_GUID;
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(User obj)
      {
         if (null != obj)
         {
            // Name and GUID are matched by the same rule: both null counts as equal, and exactly
            // one null returns false at once.
            if (null == m_Name && null != obj.Name || null != m_Name && null == obj.Name) { return false; }
            if (null != m_Name && null != obj.Name)
            {
               // Ordinal, case-sensitive comparison; GUID strings that differ only in letter case
               // compare unequal.
               if (false == obj.Name.Equals(m_Name)) { return false; }
            }
            if (null == m_GUID && null != obj.GUID || null != m_GUID && null == obj.GUID) { return false; }
            if (null != m_GUID && null != obj.GUID)
            {
               if (false == obj.GUID.Equals(m_GUID)) { return false; }
            }
            return true;
         }
         // A null argument compares unequal.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// Name
      /// </summary>
      public string Name
      {
         get { return m_Name; }
         set { m_Name = value; }
      }

      /// <summary>
      /// GUID
      /// </summary>
      public string GUID
      {
         get { return m_GUID; }
         set { m_GUID = value; }
      }
      #endregion
   }
   #endregion

   #region ReqGetApplicationInfo
   /// <summary>
   /// Webサービスアクセス情報を取得する情報
   /// </summary>
   public class ReqGetApplicationInfo : DataModelsBase
   {
      #region Const

      #endregion

      #region Member
      private FunctionVersion m_FunctionVersion;

      private ApplicationRegistration m_ApplicationRegistration;

      private DeviceInformation m_DeviceInformation;

      private User m_User;
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public ReqGetApplicationInfo()
      {
         // Every part starts null, the absent state that Clone and Equals handle without calling
         // anything on null.
         m_FunctionVersion = null;
         m_ApplicationRegistration = null;
         m_DeviceInformation = null;
         m_User = null;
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
         // Delegates to DataModelsBase to produce the XML string for this request.
         return base.XmlSerialize();
      }

      /// <summary>
      /// XMLをデータモデルに変換して返す
      /// </summary>
      /// <param name="s">変換対象XML</param>
      /// <exception cref="System.ArgumentNullException">引数がnullの場合、もしくは空文字の場合</exception>
      /// <exception cref="System.SerializationException">デシリアライズに失敗した場合</exception>
      /// <returns>変換したデータモデル</returns>
      public ReqGetApplicationInfo XmlDeserialize(string s)
      {
         // If the base returns another type, the cast throws InvalidCastException; a null result
         // comes back as null.
         return (ReqGetApplicationInfo)base.XmlDeserialize(s);
      }

      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public ReqGetApplicationInfo Clone()
      {
         ReqGetApplicationInfo r = new ReqGetApplicationInfo();
         // Each non-null part is copied by its own Clone, so no nested object is shared between
         // original and copy.
         if (null != m_FunctionVersion) { r.FunctionVersion = m_FunctionVersion.Clone(); }
         if (null != m_ApplicationRegistration) { r.ApplicationRegistration = m_ApplicationRegistration.Clone(); }
         if (null != m_DeviceInformation) { r.DeviceInformation = m_DeviceInformation.Clone(); }
         if (null != m_User) { r.User = m_User.Clone(); }
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(ReqGetApplicationInfo obj)
      {
         if (null != obj)
         {
            // Parts are compared in the order function version, registration, device information,
            // user, and the first mismatch returns false. Example: two requests that differ only
            // in User.GUID, "A" against "a", pass the first three checks and fail at the user.
            if (null == m_FunctionVersion && null != obj.FunctionVersion || null != m_FunctionVersion && null == obj.FunctionVersion) { return false; }
            if (null != m_FunctionVersion && null != obj.FunctionVersion)
            {
               // Reached only when both sides are non-null, so Equals never runs on a null part.
               if (false == obj.FunctionVersion.Equals(m_FunctionVersion)) { return false; }
            }
            if (null == m_ApplicationRegistration && null != obj.ApplicationRegistration || null != m_ApplicationRegistration && null == obj.ApplicationRegistration) { return false; }
            if (null != m_ApplicationRegistration && null != obj.ApplicationRegistration)
            {
               if (false == obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) { return false; }
            }
            if (null == m_DeviceInformation && null != obj.DeviceInformation || null != m_DeviceInformation && null == obj.DeviceInformation) { return false; }
            if (null != m_DeviceInformation && null != obj.DeviceInformation)
            {
               if (false == obj.DeviceInformation.Equals(m_DeviceInformation)) { return false; }
            }
            if (null == m_User && null != obj.User || null != m_User && null == obj.User) { return false; }
            if (null != m_User && null != obj.User)
            {
               if (false == obj.User.Equals(m_User)) { return false; }
            }
            return true;
         }
         // A null argument is never equal.
         return false;
      }
      #endregion

      #region Property

      /// <summary>
      /// スキーマの機能毎に定められたバージョン
      /// </summary>
      public FunctionVersion FunctionVersion
      {
         get { return m_FunctionVersion; }
         // The setter stores the given reference without copying. Later changes to that object
         // show up in this request, unlike after Clone.
         set { m_FunctionVersion = value; }
      }

      /// <summary>
      /// アプリケーションの登録情報
      /// </summary>
      public ApplicationRegistration ApplicationRegistration
      {
         get { return m_ApplicationRegistration; }
         set { m_ApplicationRegistration = value; }
      }

      /// <summary>
      /// DeviceInformation
      /// </summary>
      public DeviceInformation DeviceInformation
      {
         get { return m_DeviceInformation; }
         set { m_DeviceInformation = value; }
      }

      /// <summary>
      /// ユーザー情報
      /// </summary>
      public User User
      {
         get { return m_User; }
         set { m_User = value; }
      }
      #endregion
   } 
   #endregion
}
