/*
 * Converts a V4_7 NotifyCompleteSetApplicationInfo device report into the SDK's
 * RptNotifyCompleteSetApplicationInfo by having CopyValue copy three members named in a table of
 * paths.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // Each row pairs a source member path (column 0) with its destination path (column 1);
            // the three rows are ApplicationRegistration, DeviceInformation and GetStateInfo.
            string[,] copyColumn = new string[3, 2];
            copyColumn[0, 0] = "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration";
            copyColumn[0, 1] = "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration";
            copyColumn[1, 0] = "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation";
            copyColumn[1, 1] = "RptNotifyCompleteSetApplicationInfo.DeviceInformation";
            copyColumn[2, 0] = "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo";
            copyColumn[2, 1] = "RptNotifyCompleteSetApplicationInfo.GetStateInfo";
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();
            // The output starts as a newly constructed object, so any member not listed in
            // copyColumn keeps whatever its constructor sets.
            new CopyValue().CopyTo(false, copyColumn, input, output);
            return output;
        }
    }
}
