/*
 * Holds one device address and its settings. AppReqExtSetApplicationInfo serializes an application
 * request, sends it with its file through OpenAPIHttp.Send and parses the reply as StatusInfo.
 * StartReceiveEventControl registers OnMessage for the receive port under version "4.5"; OnMessage
 * chooses the message type by name, deserializes the XML, raises the matching event and serializes
 * the Response the handler left in the event args. InitDeviceCommunicationSetting must come before
 * sending or receiving, and StopReceiveEventControl or Dispose undoes the registration.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library
{
    /// <summary>
    /// Carries the 4.5 messages over HTTP (CommonLibrary.OpenAPIHttp): sends an application's
    /// request to the device at the address given, and while receiving, raises an event for each
    /// request or report a device sends to the receive port and writes the handler's response
    /// back.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Passed to both Register and Unregister, so the two calls name the same registration.
        /// </summary>
        private const string Version = "4.5";
        private const string AnyHost = "*";
        private readonly string m_IPAddress;
        /// <summary>
        /// This default has null SendSetting and ReceiveSetting, both dereferenced on use, hence
        /// the Init call first.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting = new DeviceCommunicationSetting();
        /// <summary>
        /// Captured at start so Unregister uses it even if settings change: start on 8080, swap
        /// settings to 9090, and stop still unregisters ("*", 8080, "4.5").
        /// </summary>
        private int m_ReceivePort;
        /// <summary>
        /// Keeps Register from running twice and Unregister from running without a Register.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// OnMessage calls these directly, so each needs a handler before receiving starts, and the
        /// three request handlers must set Response, which becomes the reply.
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo;
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;

        public MainControlManager(string ipAddress)
        {
            m_IPAddress = ipAddress;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_DeviceCommunicationSetting; }
        }

        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting setting)
        {
            if (setting != null && setting.LogInfo != null)
            {
                SDKTrace.Configure(setting.LogInfo.OutputType, setting.LogInfo.OutputFolder, setting.LogInfo.MaxSize);
            }
        }

        /// <summary>
        /// Stores the reference as given; a new receive port takes effect only at the next start.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting setting)
        {
            m_DeviceCommunicationSetting = setting;
        }

        /// <summary>
        /// Sends the request, with its file, to the device and returns the status it answered.
        /// </summary>
        public StatusInfo AppReqExtSetApplicationInfo(AppReqExtSetApplicationInfo request, ref AppResExtSetApplicationInfo response)
        {
            SendSetting send = m_DeviceCommunicationSetting.SendSetting;
            // Missing authentication goes out as a null user name and password.
            OpenAPIAuthentication login = send.OpenAPIAuthentication ?? new OpenAPIAuthentication();
            // The file travels beside the XML because FileStream is XmlIgnore; only the reply's
            // Xml text is kept.
            string reply = OpenAPIHttp.Send(m_IPAddress, send.Port, send.Ssl, send.Timeout, login.UserName, login.Password, request.XmlSerialize(), request.FileStream).Xml;
            // response is ref, so the caller supplies the object; only FunctionVersion is set,
            // sharing the request's instance, and the returned status comes from the reply, not
            // from response.
            response.FunctionVersion = request.FunctionVersion;
            return (StatusInfo)new StatusInfo().XmlDeserialize(reply);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            if (m_IsStartingReceiveEvent)
            {
                return;
            }
            m_ReceivePort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // From here OnMessage is the callback for messages on this host, port and version.
            OpenAPIHttp.Register(AnyHost, m_ReceivePort, Version, OnMessage);
            // Set after Register, so a Register that throws leaves the manager not receiving.
            m_IsStartingReceiveEvent = true;
        }

        public void StopReceiveEventControl()
        {
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            OpenAPIHttp.Unregister(AnyHost, m_ReceivePort, Version);
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Dispatches on message.Name; the returned string is the reply body.
        /// </summary>
        private string OnMessage(OpenAPIHttpMessage message)
        {
            switch (message.Name)
            {
                case "DevReqExtGetApplicationInfo":
                    DevExtGetApplicationInfoEventArgs get = new DevExtGetApplicationInfoEventArgs();
                    get.IPAddress = message.SenderAddress;
                    get.Request = (DevReqExtGetApplicationInfo)new DevReqExtGetApplicationInfo().XmlDeserialize(message.Xml);
                    EventGetApplicationInfo(this, get);
                    // Copied from the stream's current position to the end into ReplyFile; the
                    // stream is not disposed here.
                    if (get.Response.FileStream != null)
                    {
                        MemoryStream file = new MemoryStream();
                        get.Response.FileStream.CopyTo(file);
                        message.ReplyFile = file.ToArray();
                    }
                    return get.Response.XmlSerialize();
                case "DevReqExtNotifyGetApplicationInfo":
                    DevExtNotifyGetApplicationInfoEventArgs notifyGet = new DevExtNotifyGetApplicationInfoEventArgs();
                    notifyGet.IPAddress = message.SenderAddress;
                    notifyGet.Request = (DevReqExtNotifyGetApplicationInfo)new DevReqExtNotifyGetApplicationInfo().XmlDeserialize(message.Xml);
                    // File bytes, when sent, reach the handler as a MemoryStream; without them
                    // FileStream is null.
                    notifyGet.Request.FileStream = message.File == null ? null : new MemoryStream(message.File);
                    EventNotifyGetApplicationInfo(this, notifyGet);
                    return notifyGet.Response.XmlSerialize();
                case "DevReqExtNotifySetApplicationInfo":
                    DevExtNotifySetApplicationInfoEventArgs notifySet = new DevExtNotifySetApplicationInfoEventArgs();
                    notifySet.IPAddress = message.SenderAddress;
                    notifySet.Request = (DevReqExtNotifySetApplicationInfo)new DevReqExtNotifySetApplicationInfo().XmlDeserialize(message.Xml);
                    notifySet.Request.FileStream = message.File == null ? null : new MemoryStream(message.File);
                    EventNotifySetApplicationInfo(this, notifySet);
                    return notifySet.Response.XmlSerialize();
                case "DevRptExtNotifyCompleteSetApplicationInfo":
                    DevExtNotifyCompleteSetApplicationInfoEventArgs complete = new DevExtNotifyCompleteSetApplicationInfoEventArgs();
                    complete.IPAddress = message.SenderAddress;
                    complete.Report = (DevRptExtNotifyCompleteSetApplicationInfo)new DevRptExtNotifyCompleteSetApplicationInfo().XmlDeserialize(message.Xml);
                    EventNotifyCompleteSetApplicationInfo(this, complete);
                    // Reports get an empty reply body.
                    return string.Empty;
                default:
                    // Any other name ends in InvalidDataException instead of a reply.
                    throw new InvalidDataException("Unknown message: " + message.Name);
            }
        }

        public void Dispose()
        {
            // The flag makes this return at once if receiving already stopped.
            StopReceiveEventControl();
        }
    }
}
