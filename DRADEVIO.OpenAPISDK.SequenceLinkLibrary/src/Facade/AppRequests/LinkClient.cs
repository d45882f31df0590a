/*
 * Builds and sends a SetApplicationInfo request to one device address. The function version comes
 * from the client protocol, which starts as a default instance and can be replaced by
 * SetClientProtocol. InitSettingWithDeviceDescription checks that version against
 * FunctionVersionManager, and SetApplicationInfo maps it to one of the 4.5, 4.6 or 4.7 message
 * libraries. Each send creates a fresh MainControlManager configured by CreateSetting, wraps it in
 * the matching Sequence and reads the returned StatusInfo.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
    /// <summary>
    /// Sends an application's requests to one device: picks the Sequence of the request's function
    /// version, sends through it with the port and timeout of SDKServicePointManager.Client and the
    /// caller's admin password, and turns a refusal into SDKLibraryNackException.
    /// </summary>
    internal class LinkClient
    {
        /// <summary>
        /// Followed by "major.minor"; for example, Major 4 and Minor 9 give "The function version
        /// is not supported: 4.9".
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "The function version is not supported: ";
        private readonly string m_IPAddress;
        /// <summary>
        /// Both public operations read its FunctionVersion at call time, so a protocol set after
        /// InitSettingWithDeviceDescription has not been checked by it.
        /// </summary>
        private OpenAPIClientProtocol m_ClientProtocol = new OpenAPIClientProtocol();

        public LinkClient(string ipAddress)
        {
            m_IPAddress = ipAddress;
        }

        public string IPAddress
        {
            get { return m_IPAddress; }
        }

        public void SetClientProtocol(OpenAPIClientProtocol clientProtocol)
        {
            m_ClientProtocol = clientProtocol;
        }

        /// <summary>
        /// Checks that the function the device is described with (the client protocol's) is one
        /// this SDK can talk.
        /// </summary>
        public void InitSettingWithDeviceDescription()
        {
            FunctionInfo info = new FunctionInfo();
            // ApplicationType is an enum cast to int here, while SetApplicationInfo puts the same
            // int in as a string.
            info.Type = (int)m_ClientProtocol.FunctionVersion.ApplicationType;
            info.FunctionVersion = new FunctionInfoVersion();
            info.FunctionVersion.Major = m_ClientProtocol.FunctionVersion.Major;
            info.FunctionVersion.Minor = m_ClientProtocol.FunctionVersion.Minor;
            // An unsupported version throws before anything is sent; LinkClientManager relies on
            // this to keep such a client out of its cache.
            if (!FunctionVersionManager.IsSupportedFunctionVersion(info))
            {
                throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER + info.FunctionVersion.Major + "." + info.FunctionVersion.Minor);
            }
        }

        public void SetApplicationInfo(StoreWebServiceAccessInfo request, string adminPassword)
        {
            // The version is rebuilt as strings on every call, so a protocol swapped in between
            // calls takes effect on the next send.
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = ((int)m_ClientProtocol.FunctionVersion.ApplicationType).ToString();
            version.Major = m_ClientProtocol.FunctionVersion.Major.ToString();
            version.Minor = m_ClientProtocol.FunctionVersion.Minor.ToString();
            version.Special = "";
            DeviceCommunicationSetting setting = CreateSetting(version, adminPassword);

            SequenceManager sequence;
            // Only the three versions listed get a communication layer; any other enum value
            // reaches the default branch, which throws before a request is built.
            switch (FunctionVersionManager.ToEnumVersion(version))
            {
                case FunctionVersionManager.EnumVersion.Link4_5:
                    MessageLink4_5Library.MainControlManager main4_5 = new MessageLink4_5Library.MainControlManager(m_IPAddress);
                    // A new manager is built on every call and nothing from it is kept in this
                    // object.
                    main4_5.InitDeviceCommunicationSetting(MessageLink.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                    sequence = new MessageLink.V4_5.Sequence.Sequence(main4_5);
                    break;
                case FunctionVersionManager.EnumVersion.Link4_6:
                    MessageLink4_6Library.MainControlManager main4_6 = new MessageLink4_6Library.MainControlManager(m_IPAddress);
                    main4_6.InitDeviceCommunicationSetting(MessageLink.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                    sequence = new MessageLink.V4_6.Sequence.Sequence(main4_6);
                    break;
                case FunctionVersionManager.EnumVersion.Link4_7:
                    MessageLink4_7Library.MainControlManager main4_7 = new MessageLink4_7Library.MainControlManager(m_IPAddress);
                    main4_7.InitDeviceCommunicationSetting(MessageLink.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(setting));
                    sequence = new MessageLink.V4_7.Sequence.Sequence(main4_7);
                    break;
                default:
                    throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER + version.Major + "." + version.Minor);
            }

            // The request is converted to the SDK message form first; a TotalStatus of "1" is the
            // only value taken as success.
            StatusInfo status = sequence.SetApplicationInfo(request.ToReqSetApplicationInfo());
            if (status.TotalStatus != "1")
            {
                // A device may refuse without an error list; the NACK then carries no code or text.
                StatusErrorInfo[] errors = status.ErrorInfoList == null ? null : status.ErrorInfoList.StatusErrorInfo;
                // Only the first error is reported; with no list or an empty one, a new
                // StatusErrorInfo supplies its default Code and Description.
                StatusErrorInfo error = errors != null && errors.Length > 0 ? errors[0] : new StatusErrorInfo();
                throw new SDKLibraryNackException(new NackError(error.Code, error.Description));
            }
        }

        /// <summary>
        /// Port, SSL flag, timeout and user name are read from SDKServicePointManager on each call,
        /// so changes there apply to the next send; only the password comes from the caller.
        /// </summary>
        private static DeviceCommunicationSetting CreateSetting(FunctionVersion version, string adminPassword)
        {
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = SDKServicePointManager.Client.Port;
            setting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            setting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;
            setting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            setting.SendSetting.OpenAPIAuthentication.UserName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            setting.SendSetting.OpenAPIAuthentication.Password = adminPassword;
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = version;
            return setting;
        }
    }
}
