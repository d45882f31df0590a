/*
 * Holds a single device identifier for the completion report of a set-application-info operation,
 * with cloning and value comparison. Unlike the models deriving from DataModelsBase, it has no XML
 * serialization methods.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS{

public class DeviceInformation {
	private string m_DeviceID;

	public DeviceInformation() {
	}

	public string DeviceID {
		get { return m_DeviceID; }
		set { m_DeviceID = value; }
	}

	public DeviceInformation Clone(){
		DeviceInformation newvar = new DeviceInformation();
		newvar.DeviceID = m_DeviceID;
		return newvar;
	}

	/// <summary>
	/// Two null IDs are equal; otherwise both must be non-null and equal by ordinal string value.
	/// </summary>
	public bool Equals(DeviceInformation obj) {
		if ( obj != null ) {
			if (m_DeviceID == null && obj.DeviceID != null
			 || m_DeviceID != null && obj.DeviceID == null)
			{
				return false;
			}
			if (m_DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals(this.m_DeviceID))
			{
				return false;
			}
			return true;
		}
		return false;
	}


}
}
