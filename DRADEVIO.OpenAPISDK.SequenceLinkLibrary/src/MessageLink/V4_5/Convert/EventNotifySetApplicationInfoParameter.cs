/*
 * Converts the V4_5 message for a set-application-info notification into the SDK request model,
 * and converts the SDK response model back into the V4_5 response message. Each direction builds a
 * fresh output object and hands member copying to CopyValue, driven by a table of paired member
 * paths.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
	internal class EventNotifySetApplicationInfoParameter
	{
		public EventNotifySetApplicationInfoParameter() { }
		public static SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(MessageLink4_5Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
		{
			// Each row pairs a path in the input type (column 0) with its destination path in the
			// output type (column 1). Adding a mapped member means adding a row and raising the
			// first dimension to match.
			string[,] parameterKeys = new string[6, 2] {
				{ "DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration" }
				, { "DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation" }
				, { "DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User" }
				, { "DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest" }
				, { "DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName" }
				, { "DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm" }
};
			SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output = new SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();
			(new CopyValue()).CopyTo(false, parameterKeys, input, output);
			// The stream is not in the key table, so it is carried over separately by reference; a
			// null stream leaves the output's default untouched.
			if ( input.FileStream != null)
			{
				output.FileStream = input.FileStream; 
			}
			return output;
		}
		public static MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
		{
			// Only the result travels back in this reply.
			string[,] parameterKeys = new string[1, 2] {
				{ "DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result" }
};
			MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output = new MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
			(new CopyValue()).CopyTo(true, parameterKeys, input, output);
			return output;
		}
	}
}
