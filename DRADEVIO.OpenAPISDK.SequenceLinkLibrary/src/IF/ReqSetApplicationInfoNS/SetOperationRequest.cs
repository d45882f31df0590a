/*
 * Carries one operation string for this request namespace, with a Clone that copies it and an
 * Equals that compares it using null-aware, ordinal string comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
    /// <summary>
    /// 実行オペレーション
    /// </summary>
    public class SetOperationRequest
    {
        #region メンバ変数

        /// <summary>
        /// 実行オペレーション
        /// </summary>
        private string m_Value;
        #endregion

        #region 複製・比較

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public SetOperationRequest Clone()
        {

            // The implicit default constructor leaves Value null until the next line assigns it.
            SetOperationRequest oSetOperationRequest = new SetOperationRequest();

            oSetOperationRequest.Value = this.m_Value;
            return (oSetOperationRequest);
        }

        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(SetOperationRequest obj)
        {

            if (obj != null)
            {
                // This test must come before the next one: it returns false when exactly one side
                // is null, and it guarantees both are non-null before obj.Value.Equals is called.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null && !(obj.Value.Equals(this.m_Value)))
                {
                    return false;
                }
                return true;
            }
            // A null argument is not equal to anything, including an instance whose Value is null.
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 実行オペレーション
        /// </summary>
        public string Value
        {
            get { return (this.m_Value); }
            set { this.m_Value = value; }
        }
        #endregion
    }
}
