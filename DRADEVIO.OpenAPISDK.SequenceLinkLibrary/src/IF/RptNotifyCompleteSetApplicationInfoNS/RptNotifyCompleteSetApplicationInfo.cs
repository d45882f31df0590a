/*
 * Represents a completion notice for application-information registration: a function version, a
 * registration-success part, device information and a state string, plus a list of results and a
 * request-information string. XML conversion comes from DataModelsBase and is re-exposed with the
 * concrete type. Clone deep-copies the nested version, registration and device parts and copies
 * the state string. Equals compares those same four members in that order, using each nested
 * part's own Equals.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS
{
    /// <summary>
    /// アプリ情報登録完了通知
    /// </summary>
    public class RptNotifyCompleteSetApplicationInfo : DataModelsBase
    {
        #region メンバ変数

        /// <summary>
        /// バージョン情報
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// アプリケーション登録成功情報
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// デバイス情報
        /// </summary>
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// アプリケーション情報取得状態
        /// </summary>
        private string m_GetStateInfo;
        /// <summary>
        /// List of results typed from the Common.ResultNS namespace. The constructor does not
        /// create it, so it stays null until Result is assigned.
        /// </summary>
        private List<Common.ResultNS.Result> m_Result;
        /// <summary>
        /// Request-information string, null until RequestInfo is set.
        /// </summary>
        private string m_RequestInfo;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RptNotifyCompleteSetApplicationInfo()
        {
            // The three nested parts start null, as do GetStateInfo, the results list and
            // RequestInfo, since reference fields default to null.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
        }
        #endregion

        #region 複製・比較

        /// <summary>
        /// シリアライズの実行をします
        /// </summary>
        /// <returns>変換後文字列</returns>
        public new String XmlSerialize()
        {
            // The new modifier hides the base member and this forwards to it, so the text is the
            // same whichever static type the caller uses.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズの実行をします
        /// </summary>
        /// <param name="s">変換対象文字列</param>
        /// <returns>デシリアライズオブジェクト</returns>
        public new RptNotifyCompleteSetApplicationInfo XmlDeserialize(string s)
        {
            // Explicit cast to the concrete type: a result of another type raises
            // InvalidCastException, and a null result is returned as null.
            return (RptNotifyCompleteSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public RptNotifyCompleteSetApplicationInfo Clone()
        {
            RptNotifyCompleteSetApplicationInfo oRptNotifyCompleteSetApplicationInfo = new RptNotifyCompleteSetApplicationInfo();

            // Each nested part that is present is cloned through its own Clone, giving the copy
            // separate version, registration and device objects.
            if (this.m_FunctionVersion != null)
            {
                oRptNotifyCompleteSetApplicationInfo.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                oRptNotifyCompleteSetApplicationInfo.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_DeviceInformation != null)
            {
                oRptNotifyCompleteSetApplicationInfo.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            // The state string is shared by reference, which yields an independent value since
            // strings cannot change.
            oRptNotifyCompleteSetApplicationInfo.GetStateInfo = this.m_GetStateInfo;

            return (oRptNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(RptNotifyCompleteSetApplicationInfo obj)
        {
            if (obj != null)
            {
                // Checks run in the order version, registration, device, state. Each returns false
                // on a one-sided null and otherwise defers to the member's own Equals.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !(obj.FunctionVersion.Equals(this.m_FunctionVersion)))
                {
                    return false;
                }
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !(obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)))
                {
                    return false;
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if (this.m_DeviceInformation != null && obj.DeviceInformation != null && !(obj.DeviceInformation.Equals(this.m_DeviceInformation)))
                {
                    return false;
                }
                if ((this.m_GetStateInfo == null && obj.GetStateInfo != null) || (this.m_GetStateInfo != null && obj.GetStateInfo == null))
                {
                    return false;
                }
                // GetStateInfo uses ordinal, case-sensitive string.Equals, so state values that
                // differ only in letter case make the notices unequal.
                if (this.m_GetStateInfo != null && obj.GetStateInfo != null && !(obj.GetStateInfo.Equals(this.m_GetStateInfo)))
                {
                    return false;
                }
                return true;
            }
            // A null argument returns false. Since this overloads object.Equals rather than
            // overriding it, comparisons made through an object reference use reference equality.
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// バージョン情報
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return (this.m_FunctionVersion); }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>
        /// アプリケーション登録成功情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return (this.m_ApplicationRegistration); }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// デバイス情報
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return (this.m_DeviceInformation); }
            set { this.m_DeviceInformation = value; }
        }

        /// <summary>
        /// アプリケーション情報取得状態
        /// </summary>
        public string GetStateInfo
        {
            get { return (this.m_GetStateInfo); }
            set { this.m_GetStateInfo = value; }
        }

	/// <summary>
	/// Returns the results list itself, not a copy, so changes made through the returned list show
	/// up in this notice.
	/// </summary>
	public List<Common.ResultNS.Result> Result {
		get { return m_Result; }
		set { m_Result = value; }
	}

	/// <summary>
	/// Plain get/set pair with no checks: any string, including null or empty, is stored as given.
	/// </summary>
	public string RequestInfo {
		get { return m_RequestInfo; }
		set { m_RequestInfo = value; }
	}
        #endregion
    }
}
