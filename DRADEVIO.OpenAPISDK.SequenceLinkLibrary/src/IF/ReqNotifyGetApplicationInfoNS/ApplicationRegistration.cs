/*
 * Wraps a single Node string with two helpers: Clone copies it, and Equals compares it by value,
 * so two instances holding the same text match.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
    /// <summary>プリンタ登録</summary>
    public class ApplicationRegistration
    {
        /// <summary>ノード</summary>
        private string m_Node;


        /// <summary>コンストラクタ</summary>
        public ApplicationRegistration()
        {
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration clone = new ApplicationRegistration();
            // Sharing the string reference is enough for an independent copy, because strings
            // cannot be changed in place.
            clone.Node = this.m_Node;
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Null matches only null; otherwise the strings must be equal under ordinal,
                // case-sensitive comparison, so "Node1" and "node1" differ.
                if ((this.m_Node == null && obj.Node != null) ||
                    (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Node != null && obj.Node != null && !obj.Node.Equals(this.m_Node))
                    {
                        return false;
                    }
                }
            }
            else
            {
                // A null argument gives false instead of an exception.
                return false;
            }
            return true;
        }

        /// <summary>Nodeプロパティ</summary>
        public string Node
        {
            get 
            {
                return this.m_Node;
            }
            set
            {
                this.m_Node = value;
            }
        }
    }
}
