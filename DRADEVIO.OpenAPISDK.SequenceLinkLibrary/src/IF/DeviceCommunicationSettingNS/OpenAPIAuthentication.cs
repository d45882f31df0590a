/*
 * Holds an OpenAPI user name and password as strings. Clone copies both, and Equals compares both
 * by value, treating two nulls as a match.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
   /// <summary>
   /// 認証情報
   /// </summary>
   public class OpenAPIAuthentication
   {
      #region Member
      private string m_UserName;

      private string m_Password;
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public OpenAPIAuthentication()
      {
      }
      #endregion

      #region Function
      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public OpenAPIAuthentication Clone()
      {
         OpenAPIAuthentication r = new OpenAPIAuthentication();
         // String references are copied; because strings are immutable, the clone is unaffected by
         // later assignments to this object.
         r.UserName = m_UserName;
         r.Password = m_Password;
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(OpenAPIAuthentication obj)
      {
         if (null != obj)
         {
            // A field matches when both sides are null or both are equal; one null and one set
            // returns false. Example: UserName "u" on both sides and Password null on both sides
            // returns true.
            if (null == m_UserName && null != obj.UserName || null != m_UserName && null == obj.UserName) { return false; }
            if (null != m_UserName && null != obj.UserName)
            {
               // Ordinal, case-sensitive comparison, so "User" and "user" differ.
               if (false == obj.UserName.Equals(m_UserName)) { return false; }
            }
            if (null == m_Password && null != obj.Password || null != m_Password && null == obj.Password) { return false; }
            if (null != m_Password && null != obj.Password)
            {
               if (false == obj.Password.Equals(m_Password)) { return false; }
            }
            return true;
         }
         // A null argument gives false.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// ユーザー名
      /// </summary>
      public string UserName
      {
         get { return m_UserName; }
         set { m_UserName = value; }
      }

      /// <summary>
      /// パスワード
      /// </summary>
      public string Password
      {
         get { return m_Password; }
         set { m_Password = value; }
      }
      #endregion
   }
}
