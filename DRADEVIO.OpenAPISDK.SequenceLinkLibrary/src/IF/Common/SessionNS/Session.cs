/*
 * Carries one session ID string, with Clone copying it and Equals comparing it, where null counts
 * as a value of its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.SessionNS
{
    /// <summary>
    /// セッション情報
    /// </summary>
    public class Session
    {
        /// <summary>
        /// セッションID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public Session Clone()
        {
            Session oSession = new Session();
            // Strings are immutable, so sharing the reference still gives an independent copy; a
            // null ID stays null.
            oSession.ID = this.m_ID;
            return (oSession);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(Session obj)
        {

            if (obj != null)
            {
                // A null ID and a non-null ID differ, and two nulls match. Two non-null IDs are
                // then compared with string.Equals, which is ordinal and case-sensitive, so "a1"
                // and "A1" differ.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null && !(obj.ID.Equals(this.m_ID)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        ///  セッションID
        /// </summary>
        public string ID
        {
            get { return (this.m_ID); }
            set { this.m_ID = value; }
        }
    }
}
