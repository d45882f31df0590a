/*
 * Runs the set-application-info sequence over MessageLink 4.6. The SDK request is converted to a
 * message, stamped with the function version from the main manager's communication settings, and
 * sent through that manager. The device's StatusInfo comes back and is merged into an SDK status
 * that starts as "1". AddErrorInfo carries over a different status and its error entries.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SequenceStatusInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Sequence
{
	/// <summary>
	/// Sequence.
	/// </summary>
	internal class Sequence : SequenceManager
	{
		/// <summary>
		/// The MessageLink 4.6 manager supplied at construction; requests go through it, and its
		/// communication settings supply the function version.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageLink4_6Library.MainControlManager m_Main;

		public Sequence(DRADEVIO.OpenAPISDK.MessageLink4_6Library.MainControlManager main)
		{
			m_Main = main;
		}

		/// <summary>
		/// Copies the device's TotalStatus into the result when it is other than "1", and its errors
		/// when it also supplies an error list. A missing status, or a "1" status, leaves the
		/// result as the caller set it.
		/// </summary>
		private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceStatusInfoNS.StatusInfo sequenceStatusInfo)
		{
			if(null != messageStatusInfo && "1" != messageStatusInfo.TotalStatus)
			{
				sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
			}
			if(null != messageStatusInfo && "1" != messageStatusInfo.TotalStatus && null != messageStatusInfo.ErrorInfoList && null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
			{
				if(null == sequenceStatusInfo.ErrorInfoList)
				{
					sequenceStatusInfo.ErrorInfoList = new SequenceStatusInfoNS.ErrorInfoList();
				}
				// Errors are appended to any list already present rather than replacing it.
				// Example: a device status of "3" with two errors that both convert gives
				// TotalStatus "3" and two added entries. An entry whose AToB call returns false is
				// skipped.
				foreach(DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo messageErr in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
				{
					object seqErr = new SequenceStatusInfoNS.StatusErrorInfo();
					if(new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert.CopyValue().AToB(messageErr, ref seqErr))
					{
						sequenceStatusInfo.ErrorInfoList.Add(((SequenceStatusInfoNS.StatusErrorInfo)seqErr).Clone());
					}
				}
			}
		}

		public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo SetApplicationInfo(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo message = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
			// Replaces whatever function version the converter set. The property chain is read
			// without null checks, so the manager's DeviceCommunicationSetting and its
			// FunctionVersionSetting must be set before this call.
			message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo messageRes = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();
			DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();
			// Starts from "1"; AddErrorInfo overwrites it only when the device reports a different
			// status.
			statusInfo.TotalStatus = "1";
			// Only the StatusInfo returned by the manager feeds the result; a null return leaves
			// the status at "1" with no errors.
			AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(message, out messageRes), ref statusInfo);
			return statusInfo;
		}

	}
}
