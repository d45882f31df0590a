/*
 * Represents a processing result as a result string plus an optional ErrorInfo, with a deep copy
 * and a field-wise comparison. Clone and Equals both reach into ErrorInfo through its own Clone
 * and Equals. As a result, the error part is copied rather than shared, and it is compared by
 * content rather than by reference.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS
{
    /// <summary>処理結果情報</summary>
    public class Result
    {
        /// <summary>処理結果文字列</summary>
        private string m_ResultInfo;
        /// <summary>エラー情報</summary>
        private ErrorInfo m_ErrorInfo;


        /// <summary>コンストラクタ</summary>
        public Result()
        {
            // Null marks a result that has no error information, and Clone and Equals both accept
            // this state.
            m_ErrorInfo = null;
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public Result Clone()
        {
            Result clone = new Result();
            clone.ResultInfo = this.m_ResultInfo;
            // The ErrorInfo is cloned so that editing the copy's error does not change this
            // instance; a null ErrorInfo stays null.
            if (this.m_ErrorInfo != null) clone.ErrorInfo = this.m_ErrorInfo.Clone();
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(Result obj)
        {
            if (obj != null)
            {
                if ((this.m_ResultInfo == null && obj.ResultInfo != null) ||
                    (this.m_ResultInfo != null && obj.ResultInfo == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ResultInfo != null && obj.ResultInfo != null && !obj.ResultInfo.Equals(this.m_ResultInfo))
                    {
                        return false;
                    }
                }
                // A result with error information never equals one without it, even when the
                // result strings match.
                if ((this.m_ErrorInfo == null && obj.ErrorInfo != null) ||
                    (this.m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                else
                {
                    // Comparison is by content, so two distinct ErrorInfo objects with the same
                    // code and description pass this check.
                    if (this.m_ErrorInfo != null && obj.ErrorInfo != null && !obj.ErrorInfo.Equals(this.m_ErrorInfo))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>ResultInfoプロパティ</summary>
        public string ResultInfo
        {
            get 
            {
                return this.m_ResultInfo;
            }
            set
            {
                this.m_ResultInfo = value;
            }
        }

        /// <summary>ErrorInfoプロパティ</summary>
        public ErrorInfo ErrorInfo
        {
            get 
            {
                return this.m_ErrorInfo;
            }
            set
            {
                this.m_ErrorInfo = value;
            }
        }
    }
}
