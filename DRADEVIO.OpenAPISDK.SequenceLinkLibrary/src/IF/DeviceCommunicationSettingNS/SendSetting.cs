/*
 * Holds the sending side of device communication: port, SSL flag, certificate file and timeout as
 * plain values, plus three optional nested parts for OpenAPI version, OpenAPI authentication and
 * proxy. Clone copies the plain values and deep-clones each nested part that is set. Equals
 * compares the plain values first, then the nested parts, returning false at the first difference.
 * A nested part left null only matches another null part.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 送信設定.
    /// </summary>
    public class SendSetting
    {
        /// <summary>
        /// 通信ポート番号
        /// </summary>
        private int m_Port;
        /// <summary>
        /// SSL使用フラグ
        /// </summary>
        private bool m_Ssl;
        /// <summary>
        /// 証明書
        /// </summary>
        private string m_CertificateFile;
        /// <summary>
        /// タイムアウト値
        /// </summary>
        private int m_Timeout;
        /// <summary>
        /// OpenAPIバージョン認証情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        private OpenAPIVersion m_OpenAPIVersion;
        /// <summary>
        /// OpenAPIユーザー認証情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        /// <summary>
        /// プロキシの設定情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        private ProxySetting m_ProxySetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SendSetting()
        {

            // Only the optional parts are set here. Port and Timeout default to 0, Ssl to false
            // and CertificateFile to null, and Clone and Equals treat those defaults as ordinary
            // values.
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;
        }


        /// <summary>
        /// 複製を作成します。 
        /// </summary>
        /// <returns> 複製 </returns>
        public SendSetting Clone()
        {

            SendSetting oSendSetting = new SendSetting();

            // Value fields are copied directly; the certificate string can be shared because
            // strings are immutable.
            oSendSetting.Port = this.m_Port;
            oSendSetting.Ssl = this.m_Ssl;
            oSendSetting.Timeout = this.m_Timeout;
            oSendSetting.CertificateFile = this.m_CertificateFile;
            // Optional parts are cloned only when present; otherwise the copy keeps the null from
            // its constructor, so an unset proxy stays unset.
            if (this.m_OpenAPIVersion != null)
            {
                oSendSetting.OpenAPIVersion = this.m_OpenAPIVersion.Clone();
            }
            if (this.m_OpenAPIAuthentication != null)
            {
                oSendSetting.OpenAPIAuthentication = this.m_OpenAPIAuthentication.Clone();
            }
            if (this.m_ProxySetting != null)
            {
                oSendSetting.ProxySetting = this.m_ProxySetting.Clone();
            }
            return (oSendSetting);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj"> 比較対象のオブジェクト </param>
        /// <returns> 比較結果 </returns>
        public Boolean Equals(SendSetting obj)
        {

            if (obj != null)
            {
                // The cheap value comparisons come first, so most mismatches return before any
                // nested Equals runs; for example, ports 443 and 8443 end the check here.
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }
                // This reads obj.m_CertificateFile directly, which C# allows because private
                // access is per class, not per instance; it is the same value CertificateFile
                // returns.
                if ((this.m_CertificateFile == null && obj.m_CertificateFile != null) || (this.m_CertificateFile != null && obj.m_CertificateFile == null))
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so certificate names that differ
                // only in letter case count as different.
                if (this.m_CertificateFile != null && obj.m_CertificateFile != null && !(obj.m_CertificateFile.Equals(this.m_CertificateFile)))
                {
                    return false;
                }
                // The three optional parts follow the same two-step rule: a null on one side only
                // returns false, and when both are set the part's own Equals decides.
                if ((this.m_OpenAPIVersion == null && obj.OpenAPIVersion != null) || (this.m_OpenAPIVersion != null && obj.OpenAPIVersion == null))
                {
                    return false;
                }
                if (this.m_OpenAPIVersion != null && obj.OpenAPIVersion != null && !(obj.OpenAPIVersion.Equals(this.m_OpenAPIVersion)))
                {
                    return false;
                }
                if ((this.m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null) || (this.m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null))
                {
                    return false;
                }
                if (this.m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null && !(obj.OpenAPIAuthentication.Equals(this.m_OpenAPIAuthentication)))
                {
                    return false;
                }
                if ((this.m_ProxySetting == null && obj.ProxySetting != null) || (this.m_ProxySetting != null && obj.ProxySetting == null))
                {
                    return false;
                }
                if (this.m_ProxySetting != null && obj.ProxySetting != null && !(obj.ProxySetting.Equals(this.m_ProxySetting)))
                {
                    return false;
                }
                // All seven members matched, with two nulls counting as a match.
                return true;
            }
            // A null argument returns false. This method overloads object.Equals rather than
            // overriding it, so calls made through an object-typed reference use reference
            // equality instead.
            return false;
        }

        /// <summary>
        /// 通信ポート番号
        /// </summary>
        public int Port
        {
            get { return (this.m_Port); }
            set { this.m_Port = value; }
        }

        /// <summary>
        /// SSL使用フラグ
        /// </summary>
        public bool Ssl
        {
            get { return (this.m_Ssl); }
            set { this.m_Ssl = value; }
        }

        /// <summary>
        /// 証明書
        /// </summary>
        public string CertificateFile
        {
            get { return (this.m_CertificateFile); }
            set { this.m_CertificateFile = value; }
        }

        /// <summary>
        /// タイムアウト値
        /// </summary>
        public int Timeout
        {
            get { return (this.m_Timeout); }
            set { this.m_Timeout = value; }
        }

        /// <summary>
        /// OpenAPIバージョン認証情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return (this.m_OpenAPIVersion); }
            set { m_OpenAPIVersion = value; }
        }

        /// <summary>
        /// OpenAPIユーザー認証情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return (this.m_OpenAPIAuthentication); }
            set { m_OpenAPIAuthentication = value; }
        }

        /// <summary>
        /// プロキシの設定情報
        /// </summary>
        /// <remarks>
        /// 任意設定
        /// </remarks>
        public ProxySetting ProxySetting
        {
            get { return (this.m_ProxySetting); }
            set { m_ProxySetting = value; }
        }
    }
}
