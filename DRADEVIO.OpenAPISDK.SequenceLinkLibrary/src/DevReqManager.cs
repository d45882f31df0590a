/*
 * Base for the receiving side of a device link: it holds one handler list for each of the four
 * incoming message kinds (GetApplicationInfo, NotifyGetApplicationInfo, NotifySetApplicationInfo
 * and NotifyCompleteSetApplicationInfo). A derived class raises these through the protected
 * OnEvent methods. A derived class such as Receive attaches itself to a version-specific
 * communication layer in StartReceiveEventControl, converts each incoming message and calls the
 * matching OnEvent method, which runs the application's handlers synchronously. Applications
 * subscribe to the public events before communication starts. The log info set through MFPLogInfo
 * is kept in a protected field that derived classes pass to their tracing.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Subclasses must supply start, stop and FunctionVersion; event storage and raising live here.
    /// </summary>
    internal abstract class DevReqManager
    {
        /// <summary>
        /// Backing delegates for the four public events; each is null until a handler is added and
        /// becomes null again when the last one is removed.
        /// </summary>
        private GetApplicationInfoEventHandler m_EventGetApplicationInfo;
        private NotifyGetApplicationInfoEventHandler m_EventNotifyGetApplicationInfo;
        private NotifySetApplicationInfoEventHandler m_EventNotifySetApplicationInfo;
        private NotifyCompleteSetApplicationInfoEventHandler m_EventNotifyCompleteSetApplicationInfo;
        /// <summary>
        /// Null until the MFPLogInfo setter runs; derived classes pass it to SDKTrace as it is, so
        /// tracing before it is set passes null.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo = null;

        /// <summary>
        ///GetApplicationInfoが受信された時に発生する。
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        {
            // The custom accessors store the handler in the private field so this class can invoke
            // it directly from OnEventGetApplicationInfo; the other three events follow the same
            // pattern.
            add
            {
                m_EventGetApplicationInfo += value;
            }
            remove
            {
                m_EventGetApplicationInfo -= value;
            }
        }

        /// <summary>
        /// NotifyGetApplicationInfoが受信された時に発生する。
        /// </summary>
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        {
            add
            {
                m_EventNotifyGetApplicationInfo += value;
            }
            remove
            {
                m_EventNotifyGetApplicationInfo -= value;
            }
        }

        /// <summary>
        /// NotifySetApplicationInfoが受信された時に発生する
        /// </summary>
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        {
            add
            {
                m_EventNotifySetApplicationInfo += value;
            }
            remove
            {
                m_EventNotifySetApplicationInfo -= value;
            }
        }

        /// <summary>
        /// NotifyCompleteSetApplicationInfoが受信された時に発生する。
        /// </summary>
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        {
            add
            {
                m_EventNotifyCompleteSetApplicationInfo += value;
            }
            remove
            {
                m_EventNotifyCompleteSetApplicationInfo -= value;
            }
        }

        /// <summary>
        /// Instance化する。
        /// </summary>
        public DevReqManager()
        {
        }

        /// <summary>
        /// 各メソッドで扱われるデータ構造体をキャッシュします。
        /// </summary>
        public static void CreateCache()
        {
            // Each object gets its nested DeviceInformation or Result filled in and is then
            // serialized and parsed back once. The objects are thrown away, so the method has no
            // effect here beyond whatever those two calls keep.
            var _reqGetApplicationInfo = new ReqGetApplicationInfo();
            // DeviceInformation is a separate type in each message's namespace, hence the fully
            // qualified names.
            _reqGetApplicationInfo.DeviceInformation = new IF.ReqGetApplicationInfoNS.DeviceInformation();
            _reqGetApplicationInfo.XmlDeserialize(_reqGetApplicationInfo.XmlSerialize());

            var _resGetApplicationInfo = new ResGetApplicationInfo();
            _resGetApplicationInfo.Result = new Result();
            _resGetApplicationInfo.XmlDeserialize(_resGetApplicationInfo.XmlSerialize());

            var _reqNotifyGetApplicationInfo = new ReqNotifyGetApplicationInfo();
            _reqNotifyGetApplicationInfo.DeviceInformation = new IF.ReqNotifyGetApplicationInfoNS.DeviceInformation();
            _reqNotifyGetApplicationInfo.XmlDeserialize(_reqNotifyGetApplicationInfo.XmlSerialize());

            var _resNotifyGetApplicationInfo = new ResNotifyGetApplicationInfo();
            _resNotifyGetApplicationInfo.Result = new Result();
            _resNotifyGetApplicationInfo.XmlDeserialize(_resNotifyGetApplicationInfo.XmlSerialize());

            var _reqNotifySetApplicationInfo = new ReqNotifySetApplicationInfo();
            _reqNotifySetApplicationInfo.DeviceInformation = new IF.ReqNotifySetApplicationInfoNS.DeviceInformation();
            _reqNotifySetApplicationInfo.XmlDeserialize(_reqNotifySetApplicationInfo.XmlSerialize());

            var _resNotifySetApplicationInfo = new ResNotifySetApplicationInfo();
            _resNotifySetApplicationInfo.Result = new Result();
            _resNotifySetApplicationInfo.XmlDeserialize(_resNotifySetApplicationInfo.XmlSerialize());

            var _rptNotifyCompleteSetApplicationInfo = new RptNotifyCompleteSetApplicationInfo();
            _rptNotifyCompleteSetApplicationInfo.DeviceInformation = new IF.RptNotifyCompleteSetApplicationInfoNS.DeviceInformation();
            _rptNotifyCompleteSetApplicationInfo.XmlDeserialize(_rptNotifyCompleteSetApplicationInfo.XmlSerialize());
        }
        
        protected void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
        {
            // The field is invoked directly: with no handler attached it is null and the call
            // throws NullReferenceException, which in Receive lands in the handler's catch block
            // and becomes an error response.
            m_EventGetApplicationInfo(sender, e);
        }

        protected void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
        {
            m_EventNotifyGetApplicationInfo(sender, e);
        }

        protected void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
        {
            m_EventNotifySetApplicationInfo(sender, e);
        }

        protected void OnEventNotifyCompleteSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
        {
            // For this report Receive only logs an exception, so a missing handler yields a Fatal
            // trace and no response is built.
            m_EventNotifyCompleteSetApplicationInfo(sender, e);
        }

        /// <summary>
        /// 機器通信層の通信制御を開始します。
        /// </summary>
        public abstract void StartReceiveEventControl();

        /// <summary>
        /// 機器通信層の通信制御を開始します。
        /// </summary>
        public abstract void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        /// 機器通信層の通信制御を終了します。
        /// </summary>
        public abstract void StopReceiveEventControl();

        /// <summary>
        /// MFPLogInfoプロパティの設定を行います。
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // Write-only; the value reaches derived classes through the protected field.
            set
            {
                m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// 実装された機能バージョンを取得します。
        /// </summary>
        public abstract FunctionVersion FunctionVersion
        {
            // Receive builds a new object on each read from its communication layer's configured
            // version.
            get;
        }
  }
}
