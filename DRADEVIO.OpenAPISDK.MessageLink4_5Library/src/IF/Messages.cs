// The 4.5 device messages and the settings they travel with. Each class mirrors its twin in
// SequenceLinkLibrary.IF (same class and property names), which CopyValue relies on.
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Version block that each message in this file carries as FunctionVersion; all four parts are
    /// strings, so nothing here parses or compares them.
    /// </summary>
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.ResultNS
{
    /// <summary>
    /// Outcome block shared by the response messages; ErrorInfo may stay null, and XmlSerializer
    /// then writes no ErrorInfo element.
    /// </summary>
    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }

    /// <summary>
    /// Same Code and Description shape as StatusErrorInfo below, but a separate type, so values
    /// pass between them only property by property.
    /// </summary>
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS
{
    /// <summary>
    /// MainControlManager.AppReqExtSetApplicationInfo deserializes the device's reply text into
    /// this type, so its element names must match the reply's.
    /// </summary>
    public class StatusInfo : DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }
    }

    public class ErrorInfoList
    {
        /// <summary>
        /// XmlElement with a name on an array makes XmlSerializer write each entry as its own
        /// StatusErrorInfo element directly inside ErrorInfoList, with no wrapper around the array;
        /// two errors become two sibling elements.
        /// </summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }
    }

    public class StatusErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// MainControlManager.InitCommonLibrarySetting passes LogInfo's three values to
    /// SDKTrace.Configure and does nothing when LogInfo is null.
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {
        public LogInfo LogInfo { get; set; }
    }

    public class LogInfo
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// A fresh instance leaves all three blocks null, so SendSetting and ReceiveSetting must be set
    /// before MainControlManager sends or starts receiving.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }

    /// <summary>
    /// Port, Ssl and Timeout go to OpenAPIHttp.Send together with the device address given to
    /// MainControlManager's constructor.
    /// </summary>
    public class SendSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public int Timeout { get; set; }
        /// <summary>
        /// May be null; MainControlManager then sends a null user name and password.
        /// </summary>
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
    }

    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class ReceiveSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public int Timeout { get; set; }
    }

    public class FunctionVersionSetting
    {
        public FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS
{
    /// <summary>
    /// Parsed from an incoming device message; unlike the other device requests here, it carries no
    /// file.
    /// </summary>
    public class DevReqExtGetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
    }

    /// <summary>
    /// Each message namespace declares its own ApplicationRegistration, DeviceInformation and User,
    /// so equal names in other namespaces are different types.
    /// </summary>
    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS
{
    /// <summary>
    /// The handler of DevReqExtGetApplicationInfo fills this in, and MainControlManager serializes
    /// it as the reply body.
    /// </summary>
    public class DevResExtGetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore keeps the Stream out of the XML; when not null, MainControlManager copies it
        /// into the reply's file bytes.
        /// </summary>
        [XmlIgnore]
        public Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    /// <summary>
    /// When the incoming message has file bytes, MainControlManager wraps them in a MemoryStream as
    /// FileStream before raising the event; otherwise FileStream stays null.
    /// </summary>
    public class DevReqExtNotifyGetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public string GetStateInfo { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore]
        public Stream FileStream { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS
{
    /// <summary>
    /// Filled by the event handler and serialized by MainControlManager as the reply; it has no
    /// file.
    /// </summary>
    public class DevResExtNotifyGetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
        public string RequestInfo { get; set; }
        public User User { get; set; }
    }

    /// <summary>
    /// This User has ID where the request's User has GUID, so the two types do not line up field
    /// for field.
    /// </summary>
    public class User
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    /// <summary>
    /// Carries a SetOperationRequest value and an optional file that reaches the handler the same
    /// way as for DevReqExtNotifyGetApplicationInfo.
    /// </summary>
    public class DevReqExtNotifySetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public SetOperationRequest SetOperationRequest { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore]
        public Stream FileStream { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }

    public class SetOperationRequest
    {
        public string Value { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS
{
    public class DevResExtNotifySetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    /// <summary>
    /// MainControlManager raises its event and answers with an empty body, so no response type
    /// exists for it.
    /// </summary>
    public class DevRptExtNotifyCompleteSetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string GetStateInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// MainControlManager serializes this and hands FileStream to OpenAPIHttp.Send beside the XML.
    /// </summary>
    public class AppReqExtSetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        public SetOperationRequest SetOperationRequest { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore]
        public Stream FileStream { get; set; }
    }

    /// <summary>
    /// Where the device messages' ApplicationRegistration has Node, this one has No, so its element
    /// name differs too.
    /// </summary>
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }

    public class User
    {
        public string Name { get; set; }
        public string GUID { get; set; }
    }

    public class SetOperationRequest
    {
        public string Value { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS
{
    /// <summary>
    /// MainControlManager sets only FunctionVersion here, reusing the request's object, and leaves
    /// Result unset.
    /// </summary>
    public class AppResExtSetApplicationInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
    }
}
