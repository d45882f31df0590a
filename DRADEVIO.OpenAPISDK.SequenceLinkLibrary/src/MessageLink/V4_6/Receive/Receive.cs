using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Receive
{
	/// <summary>
	/// Class that performs a response request for communication from the device
	/// </summary>
	internal class Receive : DevReqManager
	{
		#region [Member variable]

		/// <summary>
		/// MainControlManager object of SDK
		/// </summary>
		private MainControlManager m_Main;
		#endregion

		#region [Constructor/Destructor]

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="main">MainControlManager Object</param>
		public Receive(MainControlManager main)
		{
			// Substitution of the SDK main
			this.m_Main = main;
		}
		#endregion

		#region [Method]
		/// <summary>
		/// Start Receive Event Control
		/// </summary>
		/// <param name="isCreateCache">If it is true, the cache is the priority control to the received event.</param>
		/// <overloads>Overloaded. Start Receive Event Control.</overloads>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			// The trace records the runtime class name, so derived types are logged by their own
			// name.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// Register event handler
			this.m_Main.EventGetApplicationInfo += new MessageLink4_6Library.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
			// Each start adds the handlers again, so calling start twice without stop makes each
			// event be handled twice.
			this.m_Main.EventNotifyGetApplicationInfo += new MessageLink4_6Library.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
			this.m_Main.EventNotifySetApplicationInfo += new MessageLink4_6Library.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
			this.m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_6Library.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);

			// Start send to send Notify message.
			this.m_Main.StartReceiveEventControl(isCreateCache);
		}

		/// <summary>
		/// Start Receive Event Control
		/// </summary>
		public override void StartReceiveEventControl()
		{
			this.StartReceiveEventControl(false);
		}

		/// <summary>
		///  Stop Receive Event Control
		/// </summary>
		public override void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			// Stop receive Notify message request.
			this.m_Main.StopReceiveEventControl();

			// Unregister event handler
			this.m_Main.EventGetApplicationInfo -= new MessageLink4_6Library.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
			// Removing works with a new delegate because delegates on the same method and instance
			// count as equal.
			this.m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_6Library.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
			this.m_Main.EventNotifySetApplicationInfo -= new MessageLink4_6Library.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
			this.m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_6Library.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
		}


		#region [Event handler of SDK]
		/// <summary>
		/// GetApplicationInfo event handler of SDK 
		/// </summary>
		private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			GetApplicationInfoEventArgs evt = new GetApplicationInfoEventArgs();

			// Send ip address.
			evt.IPAddress = e.IPAddress;
			evt.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			// The function version is read from the request before the try block, so a missing
			// Request or FunctionVersion throws here and no NACK is made.
			evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// The parameter conversion  MessageLink.4.6->MessageLink.4.7(SDK)
				evt.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);

				// OpenAPI
				base.OnEventGetApplicationInfo(this, evt);

				// Create a response.
				e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(evt.Response);
			}
			catch (Exception ex)
			{
				// NACK application error
				e.Response = new DevResExtGetApplicationInfo();
				// The detail text names the event so the NACK shows which handler failed.
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");

				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
			}
			finally
			{
				// Function Version picks up from DeviceCommunicationSetting and the device Information
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}

		}

		/// <summary>
		/// NotifyGetApplicationInfo event handler of SDK
		/// </summary>
		private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			NotifyGetApplicationInfoEventArgs evt = new NotifyGetApplicationInfoEventArgs();

			// Send ip address.
			evt.IPAddress = e.IPAddress;
			evt.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// The parameter conversion  MessageLink.4.6->MessageLink.4.7(SDK)
				evt.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

				// OpenAPI 
				base.OnEventNotifyGetApplicationInfo(this, evt);

				// Create a response.
				e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(evt.Response);
			}
			catch (Exception ex)
			{
				// NACK application error
				e.Response = new DevResExtNotifyGetApplicationInfo();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
			}
			finally
			{
				// Function Version picks up from DeviceCommunicationSetting and the device Information
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}

		}

		/// <summary>
		/// NotifySetApplicationInfo event handler of SDK
		/// </summary>
		private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			NotifySetApplicationInfoEventArgs evt = new NotifySetApplicationInfoEventArgs();

			// Send ip address.
			evt.IPAddress = e.IPAddress;
			evt.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
			evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
			evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
			evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

			try
			{
				// The parameter conversion  MessageLink.4.6->MessageLink.4.7(SDK)
				evt.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);

				// OpenAPI 
				base.OnEventNotifySetApplicationInfo(this, evt);

				// Create a response.
				e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(evt.Response);
			}
			catch (Exception ex)
			{
				// NACK application error
				e.Response = new DevResExtNotifySetApplicationInfo();
				e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
			}
			finally
			{
				// Function Version picks up from DeviceCommunicationSetting and the device Information
				e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}

		/// <summary>
		/// NotifyCompleteSetApplicationInfo event handler of SDK
		/// </summary>
		private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
		{
			// This handler has no trace call and sets no response, unlike the others; the device
			// report needs no reply here.
			NotifyCompleteSetApplicationInfoEventArgs evt = new NotifyCompleteSetApplicationInfoEventArgs();

			// Send ip address.
			evt.IPAddress = e.IPAddress;
			evt.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			evt.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			evt.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			evt.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			evt.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// The parameter conversion  MessageLink.4.6->MessageLink.4.7(SDK)
				evt.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);

				// OpenAPI 
				base.OnEventNotifyCompleteSetApplicationInfo(this, evt);
			}
			catch (Exception ex)
			{
				// Log application error
				string s_Message = "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}";
				// TargetSite may be null for some exceptions, in which case building this log text
				// would itself throw.
				SDKTrace.Fatal(string.Format(s_Message, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);

			}

		}
		#endregion


		/// <summary>
		/// Get NACK result instance based on the specified parameter
		/// </summary>
		/// <param name="description">Detailed information of error occurred</param>
		/// <returns>NACK result instance</returns>
		private Result GetNackResultByApplicationError(string description)
		{
			// The same NACK as LinkDevResponse.GetNackResultByApplicationError, but built on the
			// 4.6 message Result type the device response needs.
			Result resultDTO = new Result();
			resultDTO.ResultInfo = "2";
			resultDTO.ErrorInfo = new ErrorInfo();
			resultDTO.ErrorInfo.Code = "1";
			resultDTO.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
			return resultDTO;
		}
		#endregion

		#region [Property]


		/// <summary>
		/// Overrides. To be created from me, to return the Function Version value of OpenAPI Message.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			// A new object is built on each read, so changing the returned value never alters the
			// device communication setting.
			get
			{
				DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion fv = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

				fv.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				fv.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				fv.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				fv.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

				return fv;
			}
		}
		#endregion
	}
}
