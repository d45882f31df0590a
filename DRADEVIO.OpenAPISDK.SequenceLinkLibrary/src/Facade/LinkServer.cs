/*
 * Acts as the receiving server for Link requests by wrapping a MainControlManager. The constructor
 * snapshots receive, send and proxy values from SDKServicePointManager into one
 * DeviceCommunicationSetting. It also collects the function versions whose application type
 * matches this server, and subscribes four handlers to the manager's events. StartService fills
 * the log settings, hands the log settings, listen setting and version list to the manager, and
 * then starts receiving. Each incoming message is forwarded to the matching public event; with no
 * subscriber, three of them answer with a NACK result and the completion report throws instead.
 * The Port, Ssl and similar properties edit the listen setting, so set them before StartService,
 * which is where that object is handed to the manager.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    public class LinkServer : IOpenAPIServer, IDisposable
    {
	    /// <summary>
	    /// Default application type used by the two shorter constructors.
	    /// </summary>
	    private readonly static ApplicationType s_ApplicationType = ApplicationType.Link;

        /// <summary>
        /// Decides which function versions the constructor registers for listening, and is what the
        /// ApplicationType property returns.
        /// </summary>
        private ApplicationType m_ApplicationType = ApplicationType.Link;
        protected MainControlManager m_MainControlManager = null;
        protected DeviceCommunicationSetting m_ListenSetting = null;
        /// <summary>
        /// Holds a clone of each matching function version; it is passed together with
        /// m_ListenSetting in StartService.
        /// </summary>
        protected ReceiveFunctionVersionList m_ListenFunctionVersions = null;
        /// <summary>
        /// Only LogInfo is created here; its values are filled in StartService, so log settings
        /// changed globally before each start are picked up.
        /// </summary>
        private CommonLibrarySetting m_LogSetting = null;

        public event WebServiceAccessInfoRequestEventHandler WebServiceAccessInfoRequest;
        public event WebServiceAccessInfoNotifyEventHandler WebServiceAccessInfoNotify;

        public event WebServiceAccessInfoStoreRequestEventHandler WebServiceAccessInfoStoreRequest;
        public event WebServiceAccessInfoStoreNotifyEventHandler WebServiceAccessInfoStoreNotify;

        /// <summary>
        /// AddressInfo.ANY_DEVICE is handed to MainControlManager in place of a single device address.
        /// </summary>
        public LinkServer()
            : this(AddressInfo.ANY_DEVICE, s_ApplicationType)
        {}
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">通知受付先IPアドレス</param>
        public LinkServer(String ipAddress)
            : this(ipAddress, s_ApplicationType)
        {}
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">通知受付先IPアドレス</param>
        public LinkServer(String ipAddress, DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType applicationType)
        {
            // Must be assigned before the function version loop below, which compares each version
            // against this value.
            this.m_ApplicationType = applicationType;

            this.m_MainControlManager = new MainControlManager(ipAddress);

            //
            // Commonライブラリ設定値の初期化
            //
            this.m_LogSetting = new CommonLibrarySetting();
            this.m_LogSetting.LogInfo = new LogInfo();

            //
            // リッスンの設定情報を取得  
            //
            this.m_ListenSetting = new DeviceCommunicationSetting();
            this.m_ListenSetting.ReceiveSetting = new ReceiveSetting();
            // These values are read from the global Server settings once, at construction;
            // changing the globals later does not reach this instance, whose values can still be
            // changed through the Port, Ssl and similar properties.
            this.m_ListenSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            this.m_ListenSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            this.m_ListenSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            this.m_ListenSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            this.m_ListenSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            this.m_ListenSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;
            this.m_ListenSetting.ReceiveSetting.UseProxy = SDKServicePointManager.Server.UseProxy;

            this.m_ListenSetting.FunctionVersionSetting = new FunctionVersionSetting();

            this.m_ListenSetting.SendSetting = new SendSetting();
            this.m_ListenSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            // The send side uses the Client settings and the OpenAPI login, not the Server
            // settings used for receiving.
            this.m_ListenSetting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            this.m_ListenSetting.SendSetting.OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            this.m_ListenSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            this.m_ListenSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            this.m_ListenSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            this.m_ListenSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            // Version numbers are stored as strings, so a Major of 4 becomes "4".
            this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = SDKServicePointManager.OpenAPIVersion.Major.ToString();
            this.m_ListenSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor.ToString();
            this.m_ListenSetting.SendSetting.ProxySetting = new ProxySetting();
            // Without a ProxyUri, ProxyAddress is left unset.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                this.m_ListenSetting.SendSetting.ProxySetting.ProxyAddress = SDKServicePointManager.Client.ProxyUri.AbsoluteUri;
            }
            // Credentials are copied only when a proxy address was set just above, so credentials
            // configured without a ProxyUri are not used.
            if (this.m_ListenSetting.SendSetting.ProxySetting.ProxyAddress != null && SDKServicePointManager.Client.ProxyCredentials != null)
            {
                this.m_ListenSetting.SendSetting.ProxySetting.Credentials = SDKServicePointManager.Client.ProxyCredentials;
            }

            this.m_ListenFunctionVersions = new ReceiveFunctionVersionList();
            // Every defined function version except Undefine whose application type matches this
            // server is registered for listening. FunctionVersionSetting keeps only the last
            // match, while the list keeps a clone of each.
            foreach (FunctionVersionManager.EnumVersion enumVersion in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                //無効なFunctionVersionは除外
                if (enumVersion == FunctionVersionManager.EnumVersion.Undefine)
                {
                    continue;
                }
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = FunctionVersionManager.ToFunctionVersion(enumVersion);
                // The enum value is compared as its decimal string, so
                // functionVersion.ApplicationType must hold exactly that number written as text.
                if (functionVersion.ApplicationType == ((int)this.m_ApplicationType).ToString())
                {
                    this.m_ListenSetting.FunctionVersionSetting.FunctionVersion = functionVersion;
                    this.m_ListenFunctionVersions.Add(functionVersion.Clone());
                }
            }

            //イベントの登録
            this.m_MainControlManager.EventGetApplicationInfo += new GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            this.m_MainControlManager.EventNotifyGetApplicationInfo += new NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            this.m_MainControlManager.EventNotifySetApplicationInfo += new NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            this.m_MainControlManager.EventNotifyCompleteSetApplicationInfo += new NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleSetApplicationInfo);
        }

        /// <summary>
        /// イベント通知(GetApplicationInfo.req:ApplicationInfo取得要求)
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">ApplicationInfo取得要求受信によって生成されるイベントデータを格納するクラスのインスタンス</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
        {
            // With no subscriber, a NACK result is built here so the device still receives a
            // response.
            if (null == this.WebServiceAccessInfoRequest)
            {
                e.Response = new ResGetApplicationInfo();
                e.Response.Result = LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:GetApplicationInfo event");
                return;
            }

            // The device ID comes from the request's DeviceInformation, and the subscriber gets
            // the caller's IP address, function version and raw request.
            WebServiceAccessInfoRequestEventArgs args = new WebServiceAccessInfoRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);
            this.WebServiceAccessInfoRequest(this, args);

            // A BaseObject supplied by the subscriber is sent as it is, skipping both the
            // conversion and the content ID step below.
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
                return;
            }

            e.Response = args.Response.ToResGetApplicationInfo();
            // Only a Result whose ResultInfo is "1" gets theSignedForm; a null Result or any other
            // value leaves it unset.
            if (e.Response.Result != null &&
                e.Response.Result.ResultInfo == "1")
            {
                // The content ID is built from the IP address held by the manager's AddressInfo.
                e.Response.theSignedForm = ContentIDCreater.CreateContentID(this.m_MainControlManager.AddressInfo.IPAddress);
            }
        }

        /// <summary>
        /// イベント通知(NotifyGetApplicationInfo.req:ApplicationInfo取得通知) 
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">ApplicationInfo取得通知受信によって生成されるイベントデータを格納するクラスのインスタンス</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
        {
            // Same no-subscriber NACK handling as the GetApplicationInfo request.
            if (null == this.WebServiceAccessInfoNotify)
            {
                e.Response = new ResNotifyGetApplicationInfo();
                e.Response.Result = LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyGetApplicationInfo event");
                return;
            }

            WebServiceAccessInfoNotifyEventArgs args = new WebServiceAccessInfoNotifyEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);
            this.WebServiceAccessInfoNotify(this, args);

            // A subscriber's BaseObject takes precedence over the converted response.
            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
                return;
            }

            // Unlike the GetApplicationInfo path, no content ID is added here.
            e.Response = args.Response.ToResNotifyGetApplicationInfo();
        }

        /// <summary>
        /// イベント通知(NotifySetApplicationInfo.req:ApplicationInfo設定通知)
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">ApplicationInfo設定通知受信によって生成されるイベントデータを格納するクラスのインスタンス</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
        {
            // No subscriber means the store request is answered with a NACK result.
            if (null == this.WebServiceAccessInfoStoreRequest)
            {
                e.Response = new ResNotifySetApplicationInfo();
                e.Response.Result = LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifySetApplicationInfo event");
                return;
            }

            WebServiceAccessInfoStoreRequestEventArgs args = new WebServiceAccessInfoStoreRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request);
            this.WebServiceAccessInfoStoreRequest(this, args);

            if (args.Response.BaseObject != null)
            {
                e.Response = args.Response.BaseObject;
                return;
            }

            // Converts the subscriber's response when no BaseObject was given.
            e.Response = args.Response.ToResNotifySetApplicationInfo(); 
        }

        /// <summary>
        /// イベント通知(NotifyCompleteSetApplicationInfo.rpt:ApplicationInfo更新完了報告)
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">ApplicationInfo更新完了報告受信によって生成されるイベントデータを格納するクラスのインスタンス</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected void OnEventNotifyCompleSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
        {
            // A completion report carries no response to fill, so the missing subscriber is
            // reported by throwing SDKLibraryException with the NACK description.
            if (null == this.WebServiceAccessInfoStoreNotify)
            {
                throw new SDKLibraryException(LinkDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:NotifyCompleSetApplicationInfo event").ErrorInfo.Description);
            }

            // Uses e.Report rather than a request, and nothing the subscriber sets on args is read
            // back.
            WebServiceAccessInfoStoreNotifyEventArgs args = new WebServiceAccessInfoStoreNotifyEventArgs(e.IPAddress, e.Report.DeviceInformation.DeviceID, e.FunctionVersion, e.Report);
            this.WebServiceAccessInfoStoreNotify(this, args);
        }

        /// <summary>
        /// サービスの開始
        /// </summary>
        public void StartService()
        {
            // ロギング機能の初期化
            this.m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            // Log values are re-read from SDKServicePointManager on every StartService call.
            this.m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            this.m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            // Order matters: the common library settings are applied first, then the communication
            // settings and function versions, and only then does receiving start.
            this.m_MainControlManager.InitCommonLibrarySetting(this.m_LogSetting);
            this.m_MainControlManager.InitDeviceCommunicationSetting(this.m_ListenSetting, this.m_ListenFunctionVersions);
            this.m_MainControlManager.StartReceiveEventControl();
        }

        /// <summary>
        /// サービスの停止
        /// </summary>
        public void StopService()
        {
            // Only stops receiving; the manager is kept, so StartService can be called again.
            this.m_MainControlManager.StopReceiveEventControl();
        }
        #region IDisposableメンバ

        /// <summary>
        /// リソースを解放を実行
        /// </summary>
        public void Dispose()
        {
            // Receiving is stopped before the manager is disposed; afterwards the field is null,
            // so any later StartService, StopService or IsStarted call throws
            // NullReferenceException.
            this.StopService();

            this.m_MainControlManager.Dispose();
            this.m_MainControlManager = null;
        }

        #endregion

        #region IOpenAPIServerメンバ

        /// <summary>
        /// システムが保持しているアプリケーション情報を設定する。
        /// </summary>
        /// <param name="directoryPath">中継ストアに設定するファイルが格納されたディレクトリのパス</param>
        /// <returns>設定ファイル読み込み件数</returns>
        public int LoadApplicationSettingInfos(String directoryPath)
        {
            return 0;
        }

        /// <summary>
        /// アプリケーションの機能を表すカテゴリを返す
        /// </summary>
        public ApplicationType ApplicationType
        {
            get { return this.m_ApplicationType; }
        }

        /// <summary>
        /// 接続するポートを設定、取得する
        /// </summary>
        public int Port
        {
            // Reads and writes the listen ReceiveSetting directly, which was first filled from the
            // global Server settings in the constructor.
            get { return m_ListenSetting.ReceiveSetting.Port; }
            set
            {
                m_ListenSetting.ReceiveSetting.Port = value;
            }
        }

        /// <summary>
        /// SSL通信の有無を設定、取得する
        /// </summary>
        public bool Ssl
        {
            // Edits the same ReceiveSetting object that StartService passes to the manager.
            get { return m_ListenSetting.ReceiveSetting.Ssl; }
            set
            {
                m_ListenSetting.ReceiveSetting.Ssl = value;
            }
        }

        /// <summary>
        /// SSL通信で使用する公開鍵のパスを設定、取得する
        /// </summary>
        public String CertificateFilePath
        {
            get { return m_ListenSetting.ReceiveSetting.CertificateFilePath; }
            set
            {
                m_ListenSetting.ReceiveSetting.CertificateFilePath = value;
            }
        }

        /// <summary>
        /// クライアント証明書要求の有無を設定、取得する
        /// </summary>
        public bool ClientCertificateRequired
        {
            get { return m_ListenSetting.ReceiveSetting.ClientCertificateRequired; }
            set
            {
                m_ListenSetting.ReceiveSetting.ClientCertificateRequired = value;
            }
        }

        /// <summary>
        /// サーバー起動状況を取得する
        /// </summary>
        /// true:起動 false:停止
        public bool IsStarted
        {
            // Reports the manager's receive state rather than a flag kept by this class.
            get { return this.m_MainControlManager.IsStartingReceiveEvent; }
        }

        /// <summary>
        /// （未使用）
        /// </summary>
        public bool Validate
        {
            set { }
            get { return true; }
        }

        /// <summary>
        /// プロキシ有無を設定、取得する
        /// </summary>
        public bool UseProxy
        {
            // Stored on the receive settings, separate from the send side's ProxySetting.
            get { return m_ListenSetting.ReceiveSetting.UseProxy; }
            set
            {
                m_ListenSetting.ReceiveSetting.UseProxy = value;
            }
        }


        #endregion

    }
}
