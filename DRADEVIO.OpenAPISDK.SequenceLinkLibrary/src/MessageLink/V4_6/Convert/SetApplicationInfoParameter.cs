using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppReqExtSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
	/// <summary>
	/// Provide a method to convert the SetApplicationInfo Message of Network Link
	/// </summary>
	internal class SetApplicationInfoParameter
	{

		/// <summary>
		/// Constructor
		/// </summary>
		private SetApplicationInfoParameter()
		{
		}
		
		/// <summary>
		/// AppReqExtSetApplicationInfo EventArgs
		/// </summary>
		/// <param name="input">Parameter of SDK I/F</param>
		/// <returns>AppReqExtSetApplicationInfo EventArgs</returns>
		public static AppReqExtSetApplicationInfo ToReqMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo input)
		{

			// Each row maps a 4.6 message path to an SDK request path; fields not listed here are
			// not copied by CopyValue.
			string[,] parameterKeys = {
										  {"AppReqExtSetApplicationInfo.ApplicationRegistration" , "ReqSetApplicationInfo.ApplicationRegistration" }
										  , {"AppReqExtSetApplicationInfo.User" , "ReqSetApplicationInfo.User" }
										  , { "AppReqExtSetApplicationInfo.SetOperationRequest" , "ReqSetApplicationInfo.SetOperationRequest" }
										  , { "AppReqExtSetApplicationInfo.FileName" , "ReqSetApplicationInfo.FileName" }
										  , {"AppReqExtSetApplicationInfo.theSignedForm","ReqSetApplicationInfo.theSignedForm"}

			};

			AppReqExtSetApplicationInfo output = new AppReqExtSetApplicationInfo();

			// Operation destination
			new CopyValue().CopyTo(true, parameterKeys, input, output);
			// The file stream is assigned outside the key table, by reference, and even when it is
			// null.
			output.FileStream = input.FileStream;
			return output;
		}
	}
}
