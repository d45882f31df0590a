/*
 * Converts the V4_7 notify-get-application-info request message into the SDK request model, and
 * converts the SDK reply model back into the V4_7 reply message. The request direction maps seven
 * members by path and then attaches the incoming file stream by reference. The reply direction
 * maps the result, the request info and the user.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
	internal class EventNotifyGetApplicationInfoParameter
	{
		public EventNotifyGetApplicationInfoParameter() { }
		public static SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
		{
			// Column 0 names a member path in the message type and column 1 its destination in the
			// SDK type. The first dimension, 7, must equal the number of rows, or the array
			// initializer does not compile.
			string[,] parameterKeys = new string[7, 2] {
				{ "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration" }
				, { "DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation" }
				, { "DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session" }
				, { "DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User" }
				, { "DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo" }
				, { "DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName" }
				, { "DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm" }
};
			SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();
			(new CopyValue()).CopyTo(false, parameterKeys, input, output);
			// The stream is handed over as the same object rather than copied; a null stream
			// leaves the SDK model's default in place.
			if ( input.FileStream != null)
			{
				output.FileStream = input.FileStream; 
			}
			return output;
		}
		public static MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
		{
			// FunctionVersion from the SDK reply is not mapped, so this conversion does not carry
			// it into the outgoing message.
			string[,] parameterKeys = new string[3, 2] {
				{ "DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result" }
				, { "DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo" }
				, { "DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User" }
};
			MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output = new MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
			(new CopyValue()).CopyTo(true, parameterKeys, input, output);
			return output;
		}
	}
}
