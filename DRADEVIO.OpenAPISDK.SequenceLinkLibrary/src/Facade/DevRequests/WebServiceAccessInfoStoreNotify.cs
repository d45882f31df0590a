/*
 * Wraps a report that storing application information has completed. It keeps the report itself
 * and copies out the node, the device ID as the MAC address, and the state string, which are read
 * through the base class and its own properties.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// A device's report that storing the application information has completed.
    /// </summary>
    public class WebServiceAccessInfoStoreNotify : LinkDevReport
    {
        private string m_GetStateInfo;
        private RptNotifyCompleteSetApplicationInfo m_BaseObject;

        public WebServiceAccessInfoStoreNotify(RptNotifyCompleteSetApplicationInfo report)
        {
            // The message name is set before Parse, so it is already in place even when Parse
            // throws on a null report.
            this.m_MessageName = "DevRptExtNotifyCompleteSetApplicationInfo";
            this.Parse(report);
        }

        public void Parse(RptNotifyCompleteSetApplicationInfo source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            this.m_BaseObject = source;
            // The node and MAC address are taken only when their parts are present; otherwise
            // those fields keep whatever they held before.
            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }
            this.m_GetStateInfo = source.GetStateInfo;
        }

        public string GetStateInfo
        {
            get { return this.m_GetStateInfo; }
        }

        public RptNotifyCompleteSetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
        }
    }
}
