/*
 * Holds a user's name and an identifier string. Clone copies both strings into a fresh instance,
 * and Equals compares them, name first, then identifier.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
    /// <summary>
    /// ユーザー情報
    /// </summary>
    public class User
    {
        #region メンバ変数
        /// <summary>
        /// ユーザー名
        /// </summary>
        private string m_Name;
        /// <summary>
        /// ユーザーID
        /// </summary>
        private string m_GUID;
        #endregion

        #region 複製・比較
        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public User Clone()
        {

            User oUser = new User();
            // Both strings are shared by reference, which still yields an independent copy because
            // strings are immutable.
            oUser.Name = this.m_Name;
            oUser.GUID = this.m_GUID;
            return (oUser);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(User obj)
        {

            if (obj != null)
            {
                // Each string gets the same two tests: a null on only one side returns false, then
                // two non-null values are compared with ordinal, case-sensitive string.Equals.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null && !(obj.Name.Equals(this.m_Name)))
                {
                    return false;
                }
                // Reached only when the names matched. For example, equal names with GUID null on
                // one side and set on the other still return false here.
                if ((this.m_GUID == null && obj.GUID != null) || (this.m_GUID != null && obj.GUID == null))
                {
                    return false;
                }
                if (this.m_GUID != null && obj.GUID != null && !(obj.GUID.Equals(this.m_GUID)))
                {
                    return false;
                }
                return true;
            }
            // A null obj gives false. This overload is chosen only when the argument's static type
            // is User; otherwise object.Equals applies, with reference equality.
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string Name
        {
            get { return (this.m_Name); }
            set { this.m_Name = value; }
        }
        /// <summary>
        /// ユーザーID
        /// </summary>
        public string GUID
        {
            get { return (this.m_GUID); }
            set { this.m_GUID = value; }
        }
        #endregion
    }
}
