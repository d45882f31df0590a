/*
 * Carries a driver status notice: a result status string, a driver job identifier and an optional
 * nested error-information object. XML conversion is inherited from DataModelsBase and re-exposed
 * with the concrete type. Clone copies the two strings and deep-clones the error information when
 * present. Equals compares the three members in that order, counting null as equal only to null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResultStatusNS
{
    /// <summary>
    /// 状態確定通知情報
    /// </summary>
    public class ResultStatus : DataModelsBase
    {
        #region メンバ変数
        /// <summary>
        /// ドライバ状態確定通知結果情報
        /// </summary>
        private string m_ResultStatusInfo;
        /// <summary>
        /// ドライバジョブ識別子
        /// </summary>
        private string m_DriverJobID;
        /// <summary>
        /// エラー情報
        /// </summary>
        private ErrorInfo m_ErrorInfo;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResultStatus()
        {
            // Only the error part is reset explicitly, but both strings also start null, so a new
            // instance has nothing set.
            m_ErrorInfo = null;
        }
        #endregion

        #region 複製・比較

        /// <summary>
        /// シリアライズの実行をします
        /// </summary>
        /// <returns>変換後文字列</returns>
        public new String XmlSerialize()
        {
            // Forwards to the base. Because new hides the member, a call through a DataModelsBase
            // reference reaches the base member directly, with the same outcome here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズの実行をします
        /// </summary>
        /// <param name="s">変換対象文字列</param>
        /// <returns>デシリアライズオブジェクト</returns>
        public new ResultStatus XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type, and passes
            // null through unchanged.
            return (ResultStatus)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public ResultStatus Clone()
        {
            ResultStatus oResultStatus = new ResultStatus();
            // The two strings are assigned by reference, which still gives an independent copy
            // since strings are immutable.
            oResultStatus.ResultStatusInfo = this.m_ResultStatusInfo;
            oResultStatus.DriverJobID = this.m_DriverJobID;
            if (this.m_ErrorInfo != null)
            {
                // ErrorInfo is cloned instead of shared, so editing the copy's error details
                // leaves this notice untouched; a null ErrorInfo stays null.
                oResultStatus.ErrorInfo = this.m_ErrorInfo.Clone();
            }
            return (oResultStatus);
        }

        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ResultStatus obj)
        {

            if (obj != null)
            {
                // Each string is checked for a one-sided null before its ordinal, case-sensitive
                // comparison, so status values that differ only in case are unequal.
                if ((this.m_ResultStatusInfo == null && obj.ResultStatusInfo != null) || (this.m_ResultStatusInfo != null && obj.ResultStatusInfo == null))
                {
                    return false;
                }
                if (this.m_ResultStatusInfo != null && obj.ResultStatusInfo != null && !(obj.ResultStatusInfo.Equals(this.m_ResultStatusInfo)))
                {
                    return false;
                }
                if ((this.m_DriverJobID == null && obj.DriverJobID != null) || (this.m_DriverJobID != null && obj.DriverJobID == null))
                {
                    return false;
                }
                if (this.m_DriverJobID != null && obj.DriverJobID != null && !(obj.DriverJobID.Equals(this.m_DriverJobID)))
                {
                    return false;
                }
                if ((this.m_ErrorInfo == null && obj.ErrorInfo != null) || (this.m_ErrorInfo != null && obj.ErrorInfo == null))
                {
                    return false;
                }
                // Once both sides have an ErrorInfo, its own Equals decides; for example, two
                // notices with equal strings and no ErrorInfo compare true.
                if (this.m_ErrorInfo != null && obj.ErrorInfo != null && !(obj.ErrorInfo.Equals(this.m_ErrorInfo)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ドライバ状態確定通知結果情報
        /// </summary>
        public string ResultStatusInfo
        {
            get { return (this.m_ResultStatusInfo); }
            set { this.m_ResultStatusInfo = value; }
        }

        /// <summary>
        /// ドライバジョブ識別子
        /// </summary>
        public string DriverJobID
        {
            get { return (this.m_DriverJobID); }
            set { this.m_DriverJobID = value; }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public ErrorInfo ErrorInfo
        {
            get { return (this.m_ErrorInfo); }
            set { this.m_ErrorInfo = value; }
        }
        #endregion
    }
}
