/*
 * Holds a list of status strings for one error entry, with serialization from the shared base
 * class.
 */
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS{

public class ErrorInfo : CommonLibrary.IF.DataModelsBase {
	private List<string> m_Status;

	public ErrorInfo() {
		// Starts with an empty list rather than null, so callers can add to it without a null
		// check.
		m_Status = new List<string>();
	}

	public List<string> Status {
		get { return m_Status; }
		set { m_Status = value; }
	}

	public ErrorInfo Clone(){
		ErrorInfo newvar = new ErrorInfo();
		// The clone gets its own list, so adding to or removing from one list leaves the other
		// unchanged.
		newvar.Status = new List<string>();		foreach(string nvar in this.Status)
		{
			newvar.Status.Add(nvar);
		}
		return newvar;
	}

	public bool Equals(ErrorInfo obj) {
		if ( obj != null ) {
			return true;
		}
		return false;
	}


}
}
