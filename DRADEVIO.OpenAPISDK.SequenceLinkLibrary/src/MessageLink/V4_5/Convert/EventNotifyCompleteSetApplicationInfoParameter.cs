/*
 * Turns a completion report received from the machine in the 4.5 message format into the
 * SequenceLinkLibrary report type. A path table lists the members to move, and CopyValue.CopyTo
 * copies them from the input message into a new output object.
 */
using MSG_DevRptNotifyComplete     = DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

using SQLIF_RptNotifyComplete      = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        public EventNotifyCompleteSetApplicationInfoParameter(){}

        #region ToRptSdkIF
        /// <summary>
        /// Conversion from DevRpt message for Notify to Sequence SDK IF(Complete).
        /// </summary>
        /// <param name="input">DevRpt(4_5) message for Notify to be received from the machine.</param>
        /// <returns>IF for SQL for Notify received the machine</returns>
        public static SQLIF_RptNotifyComplete.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(
            MSG_DevRptNotifyComplete.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // Each row pairs a path in the 4.5 message (left, read) with the matching path in the
            // SDK report (right, written). A member that is not listed is not part of the copy.
            string[,] Parameter =
            {
                { "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"   },
                { "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation",       "RptNotifyCompleteSetApplicationInfo.DeviceInformation"         },
                { "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo",            "RptNotifyCompleteSetApplicationInfo.GetStateInfo"              },
            };

            // A new report is created on each call, so each call returns a distinct object.
            SQLIF_RptNotifyComplete.RptNotifyCompleteSetApplicationInfo output = new SQLIF_RptNotifyComplete.RptNotifyCompleteSetApplicationInfo();
            new CopyValue().CopyTo(false, Parameter, input, output);

            return output;
        }
        #endregion
    }
}
