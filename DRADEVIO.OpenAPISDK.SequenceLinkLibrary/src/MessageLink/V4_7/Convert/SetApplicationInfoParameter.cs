using SQLIF_ReqSet = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Parameter converter for SetApplicationInfo().
    /// </summary>
    public class SetApplicationInfoParameter
    {
        public SetApplicationInfoParameter(){}

        /// <summary>
        /// Conversion of SetApplicationInfo request message(SDK IF to Link4_7 message).
        /// </summary>
        /// <param name="input">Parameter of SetApplicationInfo method from SDK IF.</param>
        /// <returns>SetApplicationInfo request message(link4_7 message).</returns>
        public static MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(
            SQLIF_ReqSet.ReqSetApplicationInfo input)
        {
            // Each row pairs the SDK request path (read) with the 4.7 message path (written).
            // FileStream is not in the table and is handled below.
            string[,] Parameter =
            {
                { "ReqSetApplicationInfo.ApplicationRegistration", "AppReqExtSetApplicationInfo.ApplicationRegistration" },
                { "ReqSetApplicationInfo.User", "AppReqExtSetApplicationInfo.User" },
                { "ReqSetApplicationInfo.SetOperationRequest", "AppReqExtSetApplicationInfo.SetOperationRequest" },
                { "ReqSetApplicationInfo.FileName", "AppReqExtSetApplicationInfo.FileName" }
            };

            // FunctionVersion is not set here. Sequence.SetApplicationInfo fills it in after
            // conversion.
            MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo output =
                new MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();

            new CopyValue().CopyTo(false, Parameter, input, output);

            // The stream is passed by reference and bypasses CopyValue. A null stream leaves the
            // output's default in place.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }
    }
}
