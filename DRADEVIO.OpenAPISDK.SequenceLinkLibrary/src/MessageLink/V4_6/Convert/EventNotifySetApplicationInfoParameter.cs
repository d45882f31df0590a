/*
 * Converts the extended notify-set-application-info exchange for MessageLink 4.6. The device
 * request becomes the SDK request, and the SDK response becomes the message response. As in the
 * other converters, CopyValue is driven by a table whose first column names the message-side
 * member and whose second names the SDK-side member.
 */
using MessageReqNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifySetApplicationInfoNS;
using SequenceReqNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using MessageResNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
	internal class EventNotifySetApplicationInfoParameter
	{
		public EventNotifySetApplicationInfoParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(MessageReqNS.DevReqExtNotifySetApplicationInfo input)
		{
			// Six members are mapped by path; the stream is not among them and is handled after
			// the copy.
			string[,] employInfo =
			{
				{ "DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration", },
				{ "DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation", },
				{ "DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User", },
				{ "DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest", },
				{ "DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName", },
				{ "DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm", },
			};

			SequenceReqNS.ReqNotifySetApplicationInfo ret = new SequenceReqNS.ReqNotifySetApplicationInfo();
			new CopyValue().CopyTo(false, employInfo, input, ret);
			// Only a non-null stream is assigned, and the SDK request then shares the same stream
			// object as the message.
			if(null != input.FileStream)
			{
				ret.FileStream = input.FileStream;
			}
			return(ret);
		}


		public static DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
		{
			// The response carries back only Result; no other path is handed to CopyValue.
			string[,] employInfo =
			{
				{ "DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result", },
			};

			MessageResNS.DevResExtNotifySetApplicationInfo ret = new MessageResNS.DevResExtNotifySetApplicationInfo();
			new CopyValue().CopyTo(true, employInfo, input, ret);
			return(ret);
		}

	}
}
