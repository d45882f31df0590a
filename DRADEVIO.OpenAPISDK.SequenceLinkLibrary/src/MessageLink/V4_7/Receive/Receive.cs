/*
 * Adapts the 4.7 message library's receive events to the SDK-level events of DevReqManager. Start
 * attaches four handlers to the MainControlManager and starts it, and stop stops it and detaches
 * them. Each request handler copies the function version, converts the library request to the SDK
 * form, and raises the SDK event synchronously so the application can fill in ev.Response. It then
 * converts that back into e.Response for the device. An exception on that path is logged and
 * replaced by an error result, and afterwards the response's version is overwritten with the one
 * configured on the manager.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Receive
{
    /// <summary>
    /// The SDK events and the protected raise methods come from the base class; only the 4.7 wiring
    /// is here.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set once in the constructor; start, stop, the handlers and FunctionVersion all go
        /// through it.
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// Instance化する。
        /// </summary>
        /// <param name="main">機器通信層の通信制御を行うインスタンス。</param>
        public Receive(MainControlManager main)
        {
            m_Main = main;
        }

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The handlers are attached before communication starts, so the first message finds them.
            // Each start attaches the handlers again. Calling start twice without a stop makes
            // every message get handled twice.
            m_Main.EventGetApplicationInfo += new MessageLink4_7Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new MessageLink4_7Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink4_7Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_7Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
            // isCreateCache is passed through unchanged; the parameterless overload calls this
            // with false.
            m_Main.StartReceiveEventControl(isCreateCache);
        }

        /// <summary>
        /// 機器通信層の通信制御を開始します。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 機器通信層の通信制御を終了します。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

            // The manager is stopped before detaching. Removal by method group works because a
            // delegate built from the same instance and method compares equal to the one added in
            // start.
            m_Main.StopReceiveEventControl();
            m_Main.EventGetApplicationInfo -= OnEventGetApplicationInfo;
            m_Main.EventNotifyGetApplicationInfo -= OnEventNotifyGetApplicationInfo;
            m_Main.EventNotifySetApplicationInfo -= OnEventNotifySetApplicationInfo;
            m_Main.EventNotifyCompleteSetApplicationInfo -= OnEventNotifyCompleteSetApplicationInfo;
        }

        /// <summary>
        /// The application's handler runs inside this call, and whatever it leaves in ev.Response
        /// is converted into e.Response.
        /// </summary>
        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            var ev = new GetApplicationInfoEventArgs();
            ev.IPAddress = e.IPAddress;
            // This copy runs outside the try, so an exception from it is not turned into an error
            // result.
            ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                ev.Request = EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // The base prefix selects DevReqManager's overload taking the SDK event args,
                // which raises the public event; this object, not the library, is passed as
                // sender.
                base.OnEventGetApplicationInfo(this, ev);

                e.Response = EventGetApplicationInfoParameter.ToResMessage(ev.Response);

            }
            catch (System.Exception _ex)
            {
                // A new response object is built because e.Response may not have been assigned
                // when the exception occurred.
                e.Response = new MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + Environment.NewLine + ":GetApplicationInfo Event");
                // Only the exception message is logged; the device receives the fixed text from
                // GetNackResultByApplicationError.
                SDKTrace.Fatal(_ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both paths and overwrites whatever version the conversion produced
                // with the one configured on the manager.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same steps as OnEventGetApplicationInfo, with the NotifyGetApplicationInfo converter and
        /// response types.
        /// </summary>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            var ev = new NotifyGetApplicationInfoEventArgs();
            ev.IPAddress = e.IPAddress;
            ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                ev.Request = EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyGetApplicationInfo(this, ev);

                e.Response = EventNotifyGetApplicationInfoParameter.ToResMessage(ev.Response);
            }
            catch (System.Exception _ex)
            {
                e.Response = new MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + Environment.NewLine + ":NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(_ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same steps as OnEventGetApplicationInfo, with the NotifySetApplicationInfo converter and
        /// response types.
        /// </summary>
        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            var ev = new NotifySetApplicationInfoEventArgs();
            ev.IPAddress = e.IPAddress;
            ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                ev.Request = EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifySetApplicationInfo(this, ev);

                e.Response = EventNotifySetApplicationInfoParameter.ToResMessage(ev.Response);
            }
            catch (System.Exception _ex)
            {
                e.Response = new MessageLink4_7Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + Environment.NewLine + ":NotifySetApplicationInfo Event");
                SDKTrace.Fatal(_ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Reports carry no response, so a failure here is only logged and nothing is returned to
        /// the device from this handler.
        /// </summary>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            var ev = new NotifyCompleteSetApplicationInfoEventArgs();
            ev.IPAddress = e.IPAddress;
            ev.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ev.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ev.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ev.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ev.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                ev.Report = EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCompleteSetApplicationInfo(this, ev);

            }
            catch (System.Exception _ex)
            {
                string _exInfo = "Application exception occurred:" +
                     Environment.NewLine + "Message: {0}" +
                     Environment.NewLine + "Source : {1}" +
                     Environment.NewLine + "Type   : {2}" +
                     Environment.NewLine + "Name   : {3}";
                // The four placeholders are filled in order: message, source, declaring type of
                // the throwing method, and that method's name.
                SDKTrace.Fatal(String.Format(_exInfo, _ex.Message, _ex.Source, _ex.TargetSite.DeclaringType.FullName, _ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Builds the error result sent back when conversion or the application handler throws:
        /// ResultInfo "2", error code "1", and a fixed text followed by the caller's detail. For
        /// GetApplicationInfo the text ends with "[Detail]", then "Internal exception." and
        /// ":GetApplicationInfo Event" on separate lines.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.Common.ResultNS.Result _result = new MessageLink4_7Library.IF.Common.ResultNS.Result();

            _result.ResultInfo = "2";
            _result.ErrorInfo = new MessageLink4_7Library.IF.Common.ResultNS.ErrorInfo();
            _result.ErrorInfo.Code = "1";
            _result.ErrorInfo.Description = "Application Error" + Environment.NewLine +
                                             "Please try again later," + Environment.NewLine +
                                             "or contact a system administrator." + Environment.NewLine +
                                             Environment.NewLine +
                                             "[Detail]" + Environment.NewLine +
                                             description;

            return _result;

        }

        /// <summary>
        /// 実装された機能バージョンを取得します。
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Returns a new object on every read, copied from the manager's configured setting, so
            // changes made by the caller do not reach that setting.
            get 
            { 
                FunctionVersion _ret = new FunctionVersion();
                _ret.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                _ret.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                _ret.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                _ret.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return _ret;
            }
        }
    }
}
