/*
 * Exercises the SDK over real HTTP on loopback ports. It covers conversion between the 4.6 device
 * messages and the SDK's own classes, and a LinkServer answering messages sent by DeviceStandIn's
 * Device.Send. It also covers StoreWebServiceAccessInfo requests answered by a listening Device or
 * a bare OpenAPIHttp handler, and value equality of proxy settings and result statuses. The SDK
 * client's target port is the static SDKServicePointManager.Client.Port, which the wizard tests
 * set too, so tests in the assembly run one at a time. Each fact takes a fresh port and releases
 * its listener in finally.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DeviceStandIn;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResultStatusNS;
using Xunit;
using Msg = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF;
using Res = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF;
using Sdk = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrintControl.Tests
{
    public class SdkTests
    {
        /// <summary>
        /// Port 0 lets the system choose an unused port; the listener is stopped at once so the
        /// caller can bind the number returned.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void CopyValueCarriesANestedDeviceMessageAndItsErrorListToTheTwinAndBack()
        {
            var message = new Msg.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo
            {
                DeviceInformation = new Msg.DevReqExtNotifySetApplicationInfoNS.DeviceInformation { DeviceID = "mac-1" },
                User = new Msg.DevReqExtNotifySetApplicationInfoNS.User { Name = "alice", GUID = "g" },
                SetOperationRequest = new Msg.DevReqExtNotifySetApplicationInfoNS.SetOperationRequest { Value = "2" },
                FileName = "app.txt",
            };
            // ToReqSdkIF turns the 4.6 device message into the SDK request, keeping the nested
            // device, user and operation values and the file name.
            Sdk.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo request =
                DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(message);
            Assert.Equal(new[] { "mac-1", "alice", "2", "app.txt" },
                new[] { request.DeviceInformation.DeviceID, request.User.Name, request.SetOperationRequest.Value, request.FileName });

            var status = new Msg.StatusInfoNS.StatusInfo { TotalStatus = "2", ErrorInfoList = new Msg.StatusInfoNS.ErrorInfoList { StatusErrorInfo = new[] {
                new Msg.StatusInfoNS.StatusErrorInfo { Code = "1", Description = "first" }, new Msg.StatusInfoNS.StatusErrorInfo { Code = "5", Description = "second" } } } };
            var copyValue = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert.CopyValue();
            object twin = null;
            // With a null target, AToB creates the matching object on the other side, here the SDK
            // StatusInfo, and returns true; the error list is copied entry by entry, so the second
            // entry stays second.
            Assert.True(copyValue.AToB(status, ref twin));
            var sdkStatus = Assert.IsType<Sdk.StatusInfoNS.StatusInfo>(twin);
            Assert.Equal("second", sdkStatus.ErrorInfoList.StatusErrorInfo[1].Description);

            object back = null;
            // Copying the SDK object back yields the 4.6 type again, with the total status and
            // both codes in their places.
            Assert.True(copyValue.AToB(sdkStatus, ref back));
            var backStatus = Assert.IsType<Msg.StatusInfoNS.StatusInfo>(back);
            Assert.Equal(new[] { "2", "1", "5" }, new[] { backStatus.TotalStatus, backStatus.ErrorInfoList.StatusErrorInfo[0].Code, backStatus.ErrorInfoList.StatusErrorInfo[1].Code });
        }

        [Fact]
        public void LinkServerHandsEachDeviceMessageToItsHandlerAndAnswersWithTheReplyOrANack()
        {
            int port = FreePort();
            string arrived = "";
            var server = new LinkServer();
            server.Port = port;
            // Each device message goes to one event: GetApplicationInfo to
            // WebServiceAccessInfoRequest, NotifyGetApplicationInfo to WebServiceAccessInfoNotify,
            // NotifySetApplicationInfo to WebServiceAccessInfoStoreRequest and
            // NotifyCompleteSetApplicationInfo to WebServiceAccessInfoStoreNotify. arrived records
            // the order in which they fire.
            server.WebServiceAccessInfoRequest += (s, e) =>
            {
                if (e.Request.UserName == "boom") throw new InvalidOperationException();
                e.Response.Result = true;
                // The stream set here comes back to the sender as the reply's file.
                e.Response.FileStream = new MemoryStream(Encoding.UTF8.GetBytes("http://127.0.0.1/ws"));
                arrived += "get" + e.FunctionVersion.Minor + ",";
            };
            server.WebServiceAccessInfoNotify += (s, e) => { e.Response.Result = true; arrived += "notify,"; };
            server.WebServiceAccessInfoStoreRequest += (s, e) => { e.Response.Result = true; arrived += "store " + e.Request.OperationType + ","; };
            server.WebServiceAccessInfoStoreNotify += (s, e) => arrived += "complete " + e.Report.GetStateInfo;
            server.StartService();
            try
            {
                // The same handler serves minor versions 5, 6 and 7, and each reply carries the
                // minor version of its request.
                foreach (string minor in new[] { "5", "6", "7" })
                {
                    var reply = Device.Send("127.0.0.1", port, "GetApplicationInfo", minor, "mac", 10000);
                    var response = (Res.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo)new Res.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo().XmlDeserialize(reply.Xml);
                    Assert.Equal("1", response.Result.ResultInfo);
                    Assert.Equal(minor, response.FunctionVersion.Minor);
                    Assert.Equal("http://127.0.0.1/ws", Encoding.UTF8.GetString(reply.File));
                }
                var notify = Device.Send("127.0.0.1", port, "NotifyGetApplicationInfo", "7", "mac", 10000);
                Assert.Contains("<ResultInfo>1</ResultInfo>", notify.Xml);
                // Device.Send sets the operation value 1, which reaches the handler as
                // OperationType.Register. The completion report carries GetStateInfo 1, which
                // gives the trail's last entry, complete 1.
                Device.Send("127.0.0.1", port, "NotifySetApplicationInfo", "7", "mac", 10000);
                Device.Send("127.0.0.1", port, "NotifyCompleteSetApplicationInfo", "7", "mac", 10000);
                Assert.Equal("get5,get6,get7,notify,store Register,complete 1", arrived);
            }
            finally
            {
                server.Dispose();
            }
            // After Dispose nothing listens on the port, so sending fails with a WebException.
            Assert.Throws<WebException>(() => Device.Send("127.0.0.1", port, "GetApplicationInfo", "7", "mac", 2000));
        }

        [Fact]
        public void LinkServerAnswersWithANackWhenNoHandlerIsRegisteredOrTheHandlerFails()
        {
            int port = FreePort();
            var server = new LinkServer();
            server.Port = port;
            server.StartService();
            try
            {
                Assert.True(server.IsStarted);
                // With no handler attached, the server still answers: result 2 and the text The
                // event handler is not registered.
                var reply = Device.Send("127.0.0.1", port, "NotifyGetApplicationInfo", "6", "mac", 10000);
                Assert.Contains("<ResultInfo>2</ResultInfo>", reply.Xml);
                Assert.Contains("The event handler is not registered.", reply.Xml);

                // A handler attached after StartService is used. An exception thrown in it is
                // answered as result 2 with the text Internal exception.
                server.WebServiceAccessInfoStoreRequest += (s, e) => { throw new InvalidOperationException("handler failed"); };
                reply = Device.Send("127.0.0.1", port, "NotifySetApplicationInfo", "5", "mac", 10000);
                Assert.Contains("<ResultInfo>2</ResultInfo>", reply.Xml);
                Assert.Contains("Internal exception.", reply.Xml);
            }
            finally
            {
                server.Dispose();
            }
        }

        [Fact]
        public void SendRegistersAndDeletesAnApplicationAndReturnsTheDevicesNack()
        {
            int port = FreePort();
            var device = new Device("127.0.0.1", port, "admin-pw", TextWriter.Null);
            device.Start();
            // Send goes to the given address on the static client port, so that port is pointed at
            // the listening Device.
            SDKServicePointManager.Client.Port = port;
            try
            {
                var register = new StoreWebServiceAccessInfo { ApplicationNo = 1, OperationType = OperationType.Register, FileName = "app.txt", FileStream = new MemoryStream(Encoding.UTF8.GetBytes("ftp=x")) };
                // ApplicationNo 1 arrives as the text 1, the key under which the Device keeps the
                // file.
                Assert.True(register.Send("127.0.0.1", "admin-pw"));
                Assert.Equal("ftp=x", Encoding.UTF8.GetString(device.Applications["1"].Content));

                var wrong = new StoreWebServiceAccessInfo { ApplicationNo = 1, OperationType = OperationType.Delete };
                // The Device refuses a wrong password with code 1; Send returns false and exposes
                // the refusal's description as NackError.
                Assert.False(wrong.Send("127.0.0.1", "guess"));
                Assert.True(wrong.HasNackError);
                Assert.Equal("The admin password is wrong.", wrong.NackError.Description);

                var noFile = new StoreWebServiceAccessInfo { ApplicationNo = 2, OperationType = OperationType.Register };
                // A register without a file stream is refused by the Device with code 3, so Send
                // returns false.
                Assert.False(noFile.Send("127.0.0.1", "admin-pw"));

                var delete = new StoreWebServiceAccessInfo { ApplicationNo = 1, OperationType = OperationType.Delete };
                Assert.True(delete.Send("127.0.0.1", "admin-pw"));
                Assert.Empty(device.Applications);
            }
            finally
            {
                device.Stop();
            }
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        [InlineData(7)]
        public void SendIsFalseWhenTheDeviceRefusesWithoutAnErrorList(int minor)
        {
            int port = FreePort();
            // A bare handler answers every request with total status 2 and no error list.
            OpenAPIHttp.Register("127.0.0.1", port, "*", m => new Res.StatusInfoNS.StatusInfo { TotalStatus = "2" }.XmlSerialize());
            SDKServicePointManager.Client.Port = port;
            try
            {
                var delete = new StoreWebServiceAccessInfo { ApplicationNo = 1, OperationType = OperationType.Delete };
                // The request is sent with minor version 5, 6 or 7; in each case a refusal without
                // an error list still sets HasNackError.
                delete.ClientProtocol.FunctionVersion.Minor = minor;
                Assert.False(delete.Send("127.0.0.1", "admin-pw"));
                Assert.True(delete.HasNackError);
            }
            finally
            {
                OpenAPIHttp.Unregister("127.0.0.1", port, "*");
            }
        }

        [Fact]
        public void ProxySettingsAndResultStatusesCompareByValueBothWays()
        {
            var proxy = new ProxySetting { Enable = true, ProxyAddress = "http://127.0.0.1:3128/", Credentials = new NetworkCredential("user", "pw") };
            // Clone gives a copy that compares equal to the original.
            Assert.True(proxy.Equals(proxy.Clone()));
            ProxySetting other = proxy.Clone();
            // Changing the clone's password makes the two differ. This also shows the clone has
            // its own NetworkCredential: a shared one would change both and keep them equal.
            other.Credentials.Password = "other";
            Assert.False(proxy.Equals(other));

            var full = new ResultStatus { ErrorInfo = new ErrorInfo { Code = "1", Description = "jam" } };
            var partial = new ResultStatus { ErrorInfo = new ErrorInfo { Code = "1" } };
            // A missing Description makes two statuses differ, whichever side it is missing on.
            Assert.False(full.Equals(partial));
            Assert.False(partial.Equals(full));
            Assert.True(full.Equals(full.Clone()));
        }
    }
}
