/*
 * Holds the detail part of a fault as a single FaultResult reference, with a Clone that copies it
 * deeply and an Equals that compares member-wise and treats null as a value of its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS
{

    /// <summary>
    /// fault要素のdetail要素情報
    /// </summary>
    public class detail
    {

        /// <summary>
        /// Result要素を格納します
        /// </summary>
        private FaultResult m_Result;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public detail()
        {

            // Clone and Equals both test m_Result for null, so starting it at null matters: a
            // detail with no Result clones to another detail with no Result.
            m_Result = null;
        }


        /// <summary>
        /// 複製を作成します。 
        /// </summary>
        /// <returns> 複製 </returns>
        public detail Clone()
        {

            detail odetail = new detail();
            if (this.m_Result != null)
            {
                // The nested FaultResult is cloned rather than shared, so changing the copy's
                // Result does not touch this instance.
                odetail.Result = this.m_Result.Clone();
            }
            return (odetail);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj"> 比較対象のオブジェクト </param>
        /// <returns> 比較結果 </returns>
        public Boolean Equals(detail obj)
        {

            if (obj != null)
            {
                // If exactly one side is null, the details are unequal. If both are null, they
                // count as equal and the next test is skipped, so two fresh instances compare
                // true.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null && !(obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Result要素を格納します
        /// </summary>
        public FaultResult Result
        {

            get { return (this.m_Result); }
            set { m_Result = value; }
        }

    }

}
