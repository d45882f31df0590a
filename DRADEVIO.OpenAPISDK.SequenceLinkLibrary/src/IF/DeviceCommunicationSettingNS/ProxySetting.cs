using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// プロキシの設定情報
    /// </summary>
    public class ProxySetting
    {
        private bool m_Enable;
        private string m_ProxyAddress;
        private NetworkCredential m_Credentials;

        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        public ProxySetting()
        {
        }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>この ProxySetting のコピー。</returns>
        public ProxySetting Clone()
        {
            // Creates new NetworkCredential objects so that the clone does not share a mutable
            // credential with the original.
            ProxySetting _clone = new ProxySetting();
            _clone.Enable = m_Enable;
            _clone.ProxyAddress = m_ProxyAddress;
            if (m_Credentials != null)
            {
                // It starts from empty strings and copies only values that are not empty. A null
                // UserName or Password in the source therefore becomes empty in the clone. Domain
                // is not copied.
                _clone.Credentials = new NetworkCredential(String.Empty, String.Empty);
                if (!String.IsNullOrEmpty(m_Credentials.UserName)) _clone.Credentials.UserName = m_Credentials.UserName;
                if (!String.IsNullOrEmpty(m_Credentials.Password)) _clone.Credentials.Password = m_Credentials.Password;
            }
            return _clone;
        }

        /// <summary>
        /// 指定した Object が現在の Object と等価であるかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在の Object と比較する Object。</param>
        /// <returns>true: 指定した Object が現在の Object と等しい。 false: 
        /// 指定した Object が現在の Object と等しくない</returns>
        public Boolean Equals(ProxySetting obj)
        {

            // A null argument is never equal.
            if (obj != null) // objがNULLでなければ比較
            {

                //プロキシ使用可否の比較
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }

                //プロキシサーバーアドレスの比較
                if ((m_ProxyAddress == null && obj.ProxyAddress != null) ||
                    (m_ProxyAddress != null && obj.ProxyAddress == null))
                {
                    return false;
                }
                // This is an ordinal, case-sensitive string comparison.
                if (m_ProxyAddress != null && obj.ProxyAddress != null && !obj.ProxyAddress.Equals(m_ProxyAddress))
                {
                    return false;
                }

                //プロキシ認証結果の比較
                if ((m_Credentials == null && obj.Credentials != null) ||
                    (m_Credentials != null && obj.Credentials == null))
                {
                    return false;
                }
                // NetworkCredential does not override Equals, so the user name and password are
                // compared, as Clone copies them.
                if (m_Credentials != null && obj.Credentials != null &&
                    (obj.Credentials.UserName != m_Credentials.UserName || obj.Credentials.Password != m_Credentials.Password))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// プロキシを介して通信を行うかどうかを示す値を習得、および設定します。false：プロキシを介さずに通信する、true：プロキシを介して通信する。
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// プロキシサーバーのアドレスを取得、および設定する。
        /// </summary>
        public string ProxyAddress
        {
            get { return m_ProxyAddress; }
            set { m_ProxyAddress = value; }
        }

        /// <summary>
        /// プロキシ認証結果を取得、および設定する。
        /// </summary>
        public NetworkCredential Credentials
        {
            get { return m_Credentials; }
            set { m_Credentials = value; }
        }
    }
}
