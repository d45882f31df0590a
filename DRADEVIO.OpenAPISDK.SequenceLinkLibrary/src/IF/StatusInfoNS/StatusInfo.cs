/*
 * Data model for an overall status string plus an optional list of error entries. It round-trips
 * through XML via the shared base class and supports member-wise Clone and Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS{

public class StatusInfo : CommonLibrary.IF.DataModelsBase {
	private string m_TotalStatus;
	private ErrorInfoList m_ErrorInfoList;

	public StatusInfo() {
		// Unlike the list inside ErrorInfo, this error list starts null, so readers must check for
		// null before using it.
		m_ErrorInfoList = null;
	}

	public string TotalStatus {
		get { return m_TotalStatus; }
		set { m_TotalStatus = value; }
	}

	public ErrorInfoList ErrorInfoList {
		get { return m_ErrorInfoList; }
		set { m_ErrorInfoList = value; }
	}

	public new string XmlSerialize() {
		return base.XmlSerialize();
	}

	public new StatusInfo XmlDeserialize(string s) {
		return (StatusInfo)(base.XmlDeserialize(s));
	}

	public StatusInfo Clone(){
		StatusInfo newvar = new StatusInfo();
		newvar.TotalStatus = m_TotalStatus;
		if ( m_ErrorInfoList != null )
		{
			// The error list is cloned in depth; a null list stays null in the copy.
			newvar.ErrorInfoList = m_ErrorInfoList.Clone();
		}
		return newvar;
	}

	/// <summary>
	/// A null TotalStatus matches only another null, and the same holds for ErrorInfoList; two
	/// non-null lists are compared by their own Equals.
	/// </summary>
	public bool Equals(StatusInfo obj) {
		if ( obj != null ) {
			if (m_TotalStatus == null && obj.TotalStatus != null
			 || m_TotalStatus != null && obj.TotalStatus == null)
			{
				return false;
			}
			if (m_TotalStatus != null && obj.TotalStatus != null && !obj.TotalStatus.Equals(this.m_TotalStatus))
			{
				return false;
			}
			if (m_ErrorInfoList == null && obj.ErrorInfoList != null
			 || m_ErrorInfoList != null && obj.ErrorInfoList == null)
			{
				return false;
			}
			if (m_ErrorInfoList != null && obj.ErrorInfoList != null && !obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
			{
				return false;
			}
			return true;
		}
		return false;
	}


}
}
