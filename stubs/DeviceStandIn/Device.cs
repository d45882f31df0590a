// STAND-IN: a multifunction printer ("device") for running the SDK and the wizard without one.
// It is not the device's software: it keeps registered applications in memory and answers the
// SDK's application requests with the device messages' own classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DeviceStandIn
{
    /// <summary>
    /// A registered application: its number, file name and file content.
    /// </summary>
    public class Application
    {
        public string No;
        public string FileName;
        public byte[] Content;
    }

    /// <summary>
    /// Listens on an address and port for the application requests (any function version),
    /// checks the admin password, keeps the registered applications and refuses what a device
    /// refuses; sends the device's own requests and report to a LinkServer.
    /// </summary>
    public class Device
    {
        private readonly string m_Address;
        private readonly int m_Port;
        private readonly string m_AdminPassword;
        private readonly TextWriter m_Output;

        public readonly Dictionary<string, Application> Applications = new Dictionary<string, Application>();

        public Device(string address, int port, string adminPassword, TextWriter output)
        {
            m_Address = address;
            m_Port = port;
            m_AdminPassword = adminPassword;
            m_Output = output;
        }

        public void Start()
        {
            OpenAPIHttp.Register(m_Address, m_Port, "*", OnMessage);
        }

        public void Stop()
        {
            OpenAPIHttp.Unregister(m_Address, m_Port, "*");
        }

        private string OnMessage(OpenAPIHttpMessage message)
        {
            if (message.Name != "AppReqExtSetApplicationInfo")
            {
                return Refuse("2", "The device does not take " + message.Name + ".");
            }
            if (message.Password != m_AdminPassword)
            {
                return Refuse("1", "The admin password is wrong.");
            }
            AppReqExtSetApplicationInfo request = (AppReqExtSetApplicationInfo)new AppReqExtSetApplicationInfo().XmlDeserialize(message.Xml);
            string no = request.ApplicationRegistration == null ? null : request.ApplicationRegistration.No;
            if (no == null)
            {
                return Refuse("4", "No application number was sent.");
            }
            lock (Applications)
            {
                if (request.SetOperationRequest != null && request.SetOperationRequest.Value == "1")
                {
                    if (message.File == null || string.IsNullOrEmpty(request.FileName))
                    {
                        return Refuse("3", "No application file was sent for application " + no + ".");
                    }
                    Applications[no] = new Application { No = no, FileName = request.FileName, Content = message.File };
                    m_Output.WriteLine("registered application {0} ({1}, {2} bytes, function version {3}):", no, request.FileName, message.File.Length, message.Version);
                    m_Output.WriteLine(Encoding.UTF8.GetString(message.File));
                }
                else
                {
                    Applications.Remove(no);
                    m_Output.WriteLine("deleted application {0}; {1} left", no, Applications.Count);
                }
            }
            return new StatusInfo { TotalStatus = "1" }.XmlSerialize();
        }

        private string Refuse(string code, string reason)
        {
            m_Output.WriteLine("refused: " + reason);
            StatusInfo status = new StatusInfo { TotalStatus = "2" };
            status.ErrorInfoList = new ErrorInfoList { StatusErrorInfo = new[] { new StatusErrorInfo { Code = code, Description = reason } } };
            return status.XmlSerialize();
        }

        /// <summary>
        /// Sends one of the device's messages (GetApplicationInfo, NotifyGetApplicationInfo,
        /// NotifySetApplicationInfo, NotifyCompleteSetApplicationInfo) to a LinkServer and returns
        /// its reply.
        /// </summary>
        public static OpenAPIHttpMessage Send(string address, int port, string message, string minorVersion, string deviceId, int timeout)
        {
            FunctionVersion version = new FunctionVersion { ApplicationType = "13", Major = "4", Minor = minorVersion, Special = "" };
            string xml;
            switch (message)
            {
                case "GetApplicationInfo":
                    xml = new DevReqExtGetApplicationInfo
                    {
                        FunctionVersion = version,
                        ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS.ApplicationRegistration { Node = "1" },
                        DeviceInformation = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS.DeviceInformation { DeviceID = deviceId },
                        User = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS.User { Name = "guest", GUID = Guid.NewGuid().ToString() },
                    }.XmlSerialize();
                    break;
                case "NotifyGetApplicationInfo":
                    xml = new DevReqExtNotifyGetApplicationInfo
                    {
                        FunctionVersion = version,
                        ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS.ApplicationRegistration { Node = "1" },
                        DeviceInformation = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS.DeviceInformation { DeviceID = deviceId },
                        User = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS.User { Name = "guest", GUID = Guid.NewGuid().ToString() },
                        GetStateInfo = "1",
                    }.XmlSerialize();
                    break;
                case "NotifySetApplicationInfo":
                    xml = new DevReqExtNotifySetApplicationInfo
                    {
                        FunctionVersion = version,
                        ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS.ApplicationRegistration { Node = "1" },
                        DeviceInformation = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS.DeviceInformation { DeviceID = deviceId },
                        User = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS.User { Name = "guest", GUID = Guid.NewGuid().ToString() },
                        SetOperationRequest = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS.SetOperationRequest { Value = "1" },
                    }.XmlSerialize();
                    break;
                case "NotifyCompleteSetApplicationInfo":
                    xml = new DevRptExtNotifyCompleteSetApplicationInfo
                    {
                        FunctionVersion = version,
                        ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.ApplicationRegistration { Node = "1" },
                        DeviceInformation = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DeviceInformation { DeviceID = deviceId },
                        GetStateInfo = "1",
                    }.XmlSerialize();
                    break;
                default:
                    throw new ArgumentException("Unknown message: " + message);
            }
            return OpenAPIHttp.Send(address, port, false, timeout, null, null, xml, null);
        }
    }
}
