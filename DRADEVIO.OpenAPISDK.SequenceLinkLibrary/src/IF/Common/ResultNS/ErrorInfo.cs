/*
 * Carries an error code and its description as strings: Clone produces a field-for-field copy, and
 * Equals compares both fields. Result holds one of these and delegates to its Clone and Equals, so
 * a change to the comparison rules here changes how whole results compare.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS
{
    /// <summary>エラー情報</summary>
    public class ErrorInfo
    {
        /// <summary>エラーコード</summary>
        private string m_Code;
        /// <summary>エラー内容文字列</summary>
        private string m_Description;


        /// <summary>コンストラクタ</summary>
        public ErrorInfo()
        {
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public ErrorInfo Clone()
        {
            // Copying the string references gives a copy that cannot be changed through the
            // original, because strings are immutable.
            ErrorInfo clone = new ErrorInfo();
            clone.Code = this.m_Code;
            clone.Description = this.m_Description;
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(ErrorInfo obj)
        {
            if (obj != null)
            {
                // For each field, null matches only null, and two non-null strings must be equal
                // under ordinal, case-sensitive comparison, so code "E1" does not equal "e1".
                if ((this.m_Code == null && obj.Code != null) ||
                    (this.m_Code != null && obj.Code == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Code != null && obj.Code != null && !obj.Code.Equals(this.m_Code))
                    {
                        return false;
                    }
                }
                if ((this.m_Description == null && obj.Description != null) ||
                    (this.m_Description != null && obj.Description == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Description != null && obj.Description != null && !obj.Description.Equals(this.m_Description))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Both code and description must match, so the same code with different description
            // text counts as a different error.
            return true;
        }

        /// <summary>Codeプロパティ</summary>
        public string Code
        {
            get 
            {
                return this.m_Code;
            }
            set
            {
                this.m_Code = value;
            }
        }

        /// <summary>Descriptionプロパティ</summary>
        public string Description
        {
            get 
            {
                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
            }
        }
    }
}
