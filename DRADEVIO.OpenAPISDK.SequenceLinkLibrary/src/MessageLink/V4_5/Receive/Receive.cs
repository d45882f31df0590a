/*
 * Bridges one 4.5 message manager to the SDK's events. Starting subscribes four handlers on the
 * manager and then starts it; stopping stops the manager and then unsubscribes. Each request
 * handler converts the 4.5 request to the SDK class, raises the base class's event and converts
 * the answer back onto the message's event args. Any exception in those steps replaces the answer
 * with a NACK result. Every reply, ACK or NACK, is then stamped with the function version this
 * manager was set up with.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS;
using SdkFunctionVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Receive
{
    /// <summary>
    /// Receives the 4.5 device messages: converts each to the SDK's interface classes, raises the
    /// SDK event and converts the handler's answer back; a failing handler gives a NACK.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The 4.5 manager whose events are handled here; its device communication setting supplies
        /// the function version put on each reply.
        /// </summary>
        private MainControlManager m_Main;

        public Receive(MainControlManager main)
        {
            this.m_Main = main;
        }

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + ".StartReceiveEventControl Method", this.m_MFPLogInfo);
            // Handlers are added before the manager starts, so messages that arrive once it is
            // running already have handlers.
            this.m_Main.EventGetApplicationInfo += new MessageLink4_5Library.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
            this.m_Main.EventNotifyGetApplicationInfo += new MessageLink4_5Library.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
            this.m_Main.EventNotifySetApplicationInfo += new MessageLink4_5Library.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
            this.m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_5Library.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
            this.m_Main.StartReceiveEventControl(isCreateCache);
        }

        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts without creating a cache.
            this.StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + ".StopReceiveEventControl Method", this.m_MFPLogInfo);
            // The manager is stopped before the handlers are removed, so it never runs without
            // them.
            this.m_Main.StopReceiveEventControl();
            this.m_Main.EventGetApplicationInfo -= this.OnEventGetApplicationInfo;
            this.m_Main.EventNotifyGetApplicationInfo -= this.OnEventNotifyGetApplicationInfo;
            this.m_Main.EventNotifySetApplicationInfo -= this.OnEventNotifySetApplicationInfo;
            this.m_Main.EventNotifyCompleteSetApplicationInfo -= this.OnEventNotifyCompleteSetApplicationInfo;
        }

        /// <summary>
        /// Copies the four version fields into a new SDK object, so the SDK side does not hold the
        /// message's own version instance.
        /// </summary>
        private static SdkFunctionVersion ToSdkFunctionVersion(MessageLink4_5Library.IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            SdkFunctionVersion fv = new SdkFunctionVersion();
            fv.ApplicationType = version.ApplicationType;
            fv.Major = version.Major;
            fv.Minor = version.Minor;
            fv.Special = version.Special;
            return fv;
        }

        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            // The IP address and version are set outside the try; only request conversion, the SDK
            // handler and response conversion fall back to a NACK.
            GetApplicationInfoEventArgs evt = new GetApplicationInfoEventArgs();
            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = ToSdkFunctionVersion(e.Request.FunctionVersion);
            try
            {
                evt.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationInfo(this, evt);
                // Whatever the SDK handler left in evt.Response is converted onto the message
                // event args as the answer sent back.
                e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(evt.Response);
            }
            catch (Exception ex)
            {
                // Any partial answer is dropped; a fresh response carries only the NACK result,
                // and the exception message is logged as Fatal.
                e.Response = new DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the converted answer and the NACK, so every reply carries the
                // configured version rather than the one in the request.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same steps as the GetApplicationInfo handler, with its own message classes
        /// and NACK detail; the NotifySetApplicationInfo handler below does the same.
        /// </summary>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            NotifyGetApplicationInfoEventArgs evt = new NotifyGetApplicationInfoEventArgs();
            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = ToSdkFunctionVersion(e.Request.FunctionVersion);
            try
            {
                evt.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyGetApplicationInfo(this, evt);
                e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(evt.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            NotifySetApplicationInfoEventArgs evt = new NotifySetApplicationInfoEventArgs();
            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = ToSdkFunctionVersion(e.Request.FunctionVersion);
            try
            {
                evt.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, evt);
                e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(evt.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs evt = new NotifyCompleteSetApplicationInfoEventArgs();
            evt.IPAddress = e.IPAddress;
            // A report carries its version in e.Report, where requests carry it in e.Request.
            evt.FunctionVersion = ToSdkFunctionVersion(e.Report.FunctionVersion);
            try
            {
                evt.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCompleteSetApplicationInfo(this, evt);
            }
            catch (Exception ex)
            {
                // A report gets no reply, so a failing handler is only logged.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Builds the result placed on the NACK replies above. The caller's detail text is appended
        /// after the fixed message, so the reply names which event failed, for example
        /// GetApplicationInfo Event.
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            Result resultDTO = new Result();
            resultDTO.ResultInfo = "2";
            resultDTO.ErrorInfo = new ErrorInfo();
            resultDTO.ErrorInfo.Code = "1";
            resultDTO.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return resultDTO;
        }

        public override SdkFunctionVersion FunctionVersion
        {
            // Converts on every read, so each caller gets a new object.
            get { return ToSdkFunctionVersion(this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion); }
        }
    }
}
