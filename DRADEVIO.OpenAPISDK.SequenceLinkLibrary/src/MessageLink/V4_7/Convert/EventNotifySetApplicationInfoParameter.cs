using MSG_DevReqNotify             = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS;
using MSG_DevResNotify             = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtNotifySetApplicationInfoNS;

using SQLIF_ReqNotify              = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using SQLIF_ResNotify              = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Parameter conversion of EventNotifySetApplicationInfo
    /// </summary>
    internal class EventNotifySetApplicationInfoParameter
    {
        public EventNotifySetApplicationInfoParameter(){}

        /// <summary>
        /// Conversion from DevReq message for Notify to Sequence SDK IF.
        /// </summary>
        /// <param name="input">DevReq(4_7) message for Notify to be received from the machine.</param>
        /// <returns>IF for SQL for Notify received the machine</returns>
        public static SQLIF_ReqNotify.ReqNotifySetApplicationInfo ToReqSdkIF(
            MSG_DevReqNotify.DevReqExtNotifySetApplicationInfo input)
        {
            // Each row maps a message path to an interface path. FileStream is not in the table
            // and is handled separately below.
            string[,] Parameter =
            {
                { "DevReqExtNotifySetApplicationInfo.ApplicationRegistration",          "ReqNotifySetApplicationInfo.ApplicationRegistration"           },
                { "DevReqExtNotifySetApplicationInfo.DeviceInformation",                "ReqNotifySetApplicationInfo.DeviceInformation"                 },
                { "DevReqExtNotifySetApplicationInfo.User",                             "ReqNotifySetApplicationInfo.User"                              },
                { "DevReqExtNotifySetApplicationInfo.SetOperationRequest",              "ReqNotifySetApplicationInfo.SetOperationRequest"               },
                { "DevReqExtNotifySetApplicationInfo.FileName",                         "ReqNotifySetApplicationInfo.FileName"                          },
                { "DevReqExtNotifySetApplicationInfo.theSignedForm",                    "ReqNotifySetApplicationInfo.theSignedForm"                     }
            };

            SQLIF_ReqNotify.ReqNotifySetApplicationInfo output = new SQLIF_ReqNotify.ReqNotifySetApplicationInfo();
            new CopyValue().CopyTo(false, Parameter, input, output);

            // The stream is assigned by reference, so input and output share the same stream
            // object. A null stream leaves the output's default in place.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }

        /// <summary>
        /// Conversion from Sequence SDK IF to DevRes message for Notify.
        /// </summary>
        /// <param name="input">Response to the notification to be sent to the machine.</param>
        /// <returns>DevRes (4.7) message for Notify to be sent to the machine.</returns>
        public static MSG_DevResNotify.DevResExtNotifySetApplicationInfo ToResMessage(
            SQLIF_ResNotify.ResNotifySetApplicationInfo input)
        {
            // Result is the only value sent back to the device in the response.
            string[,] Parameter =
            {
                { "DevResExtNotifySetApplicationInfo.Result",   "ResNotifySetApplicationInfo.Result" }
            };

            // Any other members of the response keep their defaults, because only the mapped row
            // is copied.
            MSG_DevResNotify.DevResExtNotifySetApplicationInfo output = new MSG_DevResNotify.DevResExtNotifySetApplicationInfo();
            new CopyValue().CopyTo(true, Parameter, input, output);

            return output;
        }
    }
}
