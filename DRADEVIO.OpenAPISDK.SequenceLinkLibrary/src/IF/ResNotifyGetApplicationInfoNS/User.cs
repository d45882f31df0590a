/*
 * Holds a user's name and ID as strings: Clone copies both, and Equals requires both to match. A
 * containing message can therefore clone and compare its user through these two methods, the same
 * way as its other members.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS
{
    /// <summary>ユーザー情報</summary>
    public class User
    {
        /// <summary>ユーザー名</summary>
        private string m_Name;
        /// <summary>ユーザーID</summary>
        private string m_ID;


        /// <summary>コンストラクタ</summary>
        public User()
        {
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public User Clone()
        {
            User clone = new User();
            clone.Name = this.m_Name;
            // Copying both strings by reference gives an independent copy, because strings are
            // immutable.
            clone.ID = this.m_ID;
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // A null on exactly one side fails, and two non-null names are compared ordinally,
                // so "ABC" and "abc" differ.
                if ((this.m_Name == null && obj.Name != null) ||
                    (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }
                if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else
                {
                    // The ID is checked only after the names match, and matching names with
                    // different IDs still return false.
                    if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Two users whose fields are both null are equal.
            return true;
        }

        /// <summary>Nameプロパティ</summary>
        public string Name
        {
            get 
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>IDプロパティ</summary>
        public string ID
        {
            get 
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
    }
}
