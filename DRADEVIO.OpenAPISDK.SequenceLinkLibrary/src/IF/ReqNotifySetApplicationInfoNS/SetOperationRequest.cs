/*
 * Wraps one operation string in Value. Clone copies it into a new instance, and Equals compares
 * it, treating two null values as equal and one null as a difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS
{
    /// <summary>
    /// 実行オペレーション
    /// </summary>
    public class SetOperationRequest
    {

        /// <summary>
        /// 実行オペレーション
        /// </summary>
        private string m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetOperationRequest()
        {
        }



        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public SetOperationRequest Clone()
        {

            SetOperationRequest oSetOperationRequest = new SetOperationRequest();

            // Sharing the string reference is enough for an independent copy because strings are
            // immutable.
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
                // The one-sided null test runs first, which also keeps the next line's Equals call
                // from running on a null receiver.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive, so values that differ only in
                // letter case make the instances unequal.
                if (this.m_Value != null && obj.Value != null && !(obj.Value.Equals(this.m_Value)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }



        /// <summary>
        /// 実行オペレーション
        /// </summary>
        public string Value
        {

            get { return (this.m_Value); }
            set { this.m_Value = value; }
        }

    }

}
