/*
 * Converts the extended get-application-info exchange for MessageLink 4.6 in both directions. An
 * incoming device request becomes the SDK request, and the SDK response becomes the outgoing
 * message response. Each direction passes CopyValue a table of member paths with the message-side
 * path first. The flag is false where the SDK object is the target and true where the message
 * object is.
 */
using MessageReqNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtGetApplicationInfoNS;
using SequenceReqNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using MessageResNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS;
using SequenceResNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
	internal class EventGetApplicationInfoParameter
	{
		public EventGetApplicationInfoParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(MessageReqNS.DevReqExtGetApplicationInfo input)
		{
			// Only the registration, device and user paths are handed to CopyValue.
			string[,] employInfo =
			{
				{ "DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration", },
				{ "DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation", },
				{ "DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User", },
			};

			SequenceReqNS.ReqGetApplicationInfo ret = new SequenceReqNS.ReqGetApplicationInfo();
			new CopyValue().CopyTo(false, employInfo, input, ret);
			return(ret);
		}


		public static DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(SequenceResNS.ResGetApplicationInfo input)
		{
			string[,] employInfo =
			{
				{ "DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result", },
				{ "DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName", },
				{ "DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm", },
			};

			MessageResNS.DevResExtGetApplicationInfo ret = new MessageResNS.DevResExtGetApplicationInfo();
			new CopyValue().CopyTo(true, employInfo, input, ret);
			// The stream is not in the path table, so it is assigned here by reference, and a null
			// stream leaves the message's own value in place.
			if(null != input.FileStream)
			{
				ret.FileStream = input.FileStream;
			}
			return(ret);
		}

	}
}
