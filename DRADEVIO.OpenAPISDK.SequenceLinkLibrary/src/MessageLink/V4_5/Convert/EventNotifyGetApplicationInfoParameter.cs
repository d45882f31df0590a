using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
	/// <summary>
	/// Class that provides a method to convert the information in order to notify of request that the MFP which has arrived
	/// </summary>
	internal class EventNotifyGetApplicationInfoParameter
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public EventNotifyGetApplicationInfoParameter()
		{
		}

		/// <summary>
		/// Convert information in order to notify of request that the MFP which has arrived
		/// </summary>
		/// <param name="input">Re-ceived parameter</param>
		/// <returns>Parameter of SDK I/F</returns>
		public static IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(DevReqExtNotifyGetApplicationInfo input)
		{
			// Each row pairs a source path on the 4.5 device message with its target path on the
			// SDK request; CopyValue copies along these pairs.
			string[,] parameterKeys = {
										  {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration"},
										  {"DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation"},
										  {"DevReqExtNotifyGetApplicationInfo.Session","ReqNotifyGetApplicationInfo.Session"},
										  {"DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User"},
										  {"DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo"},
										  {"DevReqExtNotifyGetApplicationInfo.FileName","ReqNotifyGetApplicationInfo.FileName"},
										  {"DevReqExtNotifyGetApplicationInfo.theSignedForm","ReqNotifyGetApplicationInfo.theSignedForm"},
			};

			IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();


			// Operation destination
			new CopyValue().CopyTo(false, parameterKeys, input, output);

			// Access information application
			if (input.FileStream != null)
			{
				output.FileStream = input.FileStream;
			}


			return output;
		}


		/// <summary>
		/// Convert information in order to notify of request that the MFP which has arrived
		/// </summary>
		/// <param name="input">Response</param>
		/// <returns>Response</returns>
		public static DevResExtNotifyGetApplicationInfo ToResMessage(IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
		{
			// Only Result, RequestInfo and User are mapped back to the device; any other response
			// field is not sent.
			string[,] parameterKeys = {
										  {"DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result"},
										  {"DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo"},
										  {"DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User"}
			};

			DevResExtNotifyGetApplicationInfo output = new DevResExtNotifyGetApplicationInfo();
			// Operation destination
			new CopyValue().CopyTo(true, parameterKeys, input, output);

			return output;
		}

	}
}
