using System;using System.Collections.Generic;using System.Xml;using System.Xml.Serialization;namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS{

public class ErrorInfoList : CommonLibrary.IF.DataModelsBase {
	private List<ErrorInfo> m_ErrorInfo;

	public List<ErrorInfo> ErrorInfo {
		get { return m_ErrorInfo; }
		set { m_ErrorInfo = value; }
	}

	/// <summary>
	/// Iterates the current list, so the ErrorInfo list must be non-null before Clone is called.
	/// </summary>
	public ErrorInfoList Clone(){
		ErrorInfoList newvar = new ErrorInfoList();
		newvar.ErrorInfo = new List<ErrorInfo>();		foreach(ErrorInfo nvar in this.ErrorInfo)
		{
			newvar.ErrorInfo.Add(nvar.Clone());
		}
		return newvar;
	}

	/// <summary>
	/// Any non-null list compares equal; the items are not examined.
	/// </summary>
	public bool Equals(ErrorInfoList obj) {
		if ( obj != null ) {
			return true;
		}
		return false;
	}


}
}
