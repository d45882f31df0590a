/*
 * Event arguments for a device's web service access information notification: alongside the IP
 * address, MAC address and function version kept by the base class, they pair a request wrapped
 * around the incoming application info message with a newly constructed response, both built once
 * in the constructor and exposed read-only.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    public class WebServiceAccessInfoNotifyEventArgs : LinkDevRequestEventArgs
    {
        #region メンバー

        /// <summary>
        /// Both are assigned in the constructor, so the null initializers are never observed
        /// through the properties.
        /// </summary>
        DevRequests.WebServiceAccessInfoNotifyRequest m_Request = null;
        DevRequests.WebServiceAccessInfoNotifyResponse m_Response = null;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">パッケージのFunctionVersion</param>
        /// <param name="request">アプリケーションインフォメーション取得要求</param>
        public WebServiceAccessInfoNotifyEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyGetApplicationInfo request)
              : base(ipAddress, macAddress, functionVersion)
        {
            m_Request = new WebServiceAccessInfoNotifyRequest(request);
            m_Response = new WebServiceAccessInfoNotifyResponse();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// WebServiceAccessInfoNotifyEventArgsクラスのRequestプロパティです。
        /// </summary>
        /// <value>
        /// 処理要求情報を取得します。
        /// </value>
        public DevRequests.WebServiceAccessInfoNotifyRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// WebServiceAccessInfoNotifyEventArgsクラスのResponseプロパティです。
        /// </summary>
        /// <value>
        /// 処理結果情報を取得します。
        /// </value>
        public DevRequests.WebServiceAccessInfoNotifyResponse Response
        {
            // Returns the same instance on every read, so changes made through it stay visible to
            // later readers of this event object.
            get { return m_Response; }
        }
        #endregion

    }
}
