/*
 * Converts the V4_7 get-application-info request message into the SDK request model, and converts
 * the SDK reply back into the V4_7 reply message. Both directions use CopyValue with a table of
 * paired member paths. The reply's file stream is not in the table and is attached separately.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
	internal class EventGetApplicationInfoParameter
	{
		public EventGetApplicationInfoParameter() { }
		public static SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
		{
			// The request carries no file data, so only the registration, device and user members
			// are mapped.
			string[,] parameterKeys = new string[3, 2] {
				{ "DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration" }
				, { "DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation" }
				, { "DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User" }
};
			SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo output = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();
			(new CopyValue()).CopyTo(false, parameterKeys, input, output);
			return output;
		}
		public static MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResGetApplicationInfoNS.ResGetApplicationInfo input)
		{
			string[,] parameterKeys = new string[3, 2] {
				{ "DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result" }
				, { "DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName" }
				, { "DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm" }
};
			MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output = new MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
			(new CopyValue()).CopyTo(true, parameterKeys, input, output);
			// The message gets the same stream object the SDK reply holds, not a copy; when it is
			// null, the output keeps its default.
			if ( input.FileStream != null)
			{
				output.FileStream = input.FileStream; 
			}
			return output;
		}
	}
}
