using System;using System.Collections.Generic;using System.Xml;using System.Xml.Serialization;namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS{

/// <summary>
/// Completion report for a store operation. FunctionVersion and Result are lists that start null,
/// unlike the single-valued members.
/// </summary>
public class RptNotifyCompleteSetApplicationInfo : CommonLibrary.IF.DataModelsBase {
	private List<Common.FunctionVersionNS.FunctionVersion> m_FunctionVersion;
	private DeviceInformation m_DeviceInformation;
	private List<Common.ResultNS.Result> m_Result;
	private string m_RequestInfo;
	private User m_User;

	public RptNotifyCompleteSetApplicationInfo() {
		m_DeviceInformation = null;
		m_User = null;
	}

	public List<Common.FunctionVersionNS.FunctionVersion> FunctionVersion {
		get { return m_FunctionVersion; }
		set { m_FunctionVersion = value; }
	}

	public DeviceInformation DeviceInformation {
		get { return m_DeviceInformation; }
		set { m_DeviceInformation = value; }
	}

	public List<Common.ResultNS.Result> Result {
		get { return m_Result; }
		set { m_Result = value; }
	}

	public string RequestInfo {
		get { return m_RequestInfo; }
		set { m_RequestInfo = value; }
	}

	public User User {
		get { return m_User; }
		set { m_User = value; }
	}

	public new string XmlSerialize() {
		return base.XmlSerialize();
	}

	public new RptNotifyCompleteSetApplicationInfo XmlDeserialize(string s) {
		return (RptNotifyCompleteSetApplicationInfo)(base.XmlDeserialize(s));
	}

	/// <summary>
	/// Both lists are iterated directly, so they must be non-null before cloning; an unset list
	/// throws here.
	/// </summary>
	public RptNotifyCompleteSetApplicationInfo Clone(){
		RptNotifyCompleteSetApplicationInfo newvar = new RptNotifyCompleteSetApplicationInfo();
		newvar.FunctionVersion = new List<Common.FunctionVersionNS.FunctionVersion>();		foreach(Common.FunctionVersionNS.FunctionVersion nvar in this.FunctionVersion)
		{
			newvar.FunctionVersion.Add(nvar.Clone());
		}		if ( m_DeviceInformation != null )
		{
			newvar.DeviceInformation = m_DeviceInformation.Clone();
		}
		newvar.Result = new List<Common.ResultNS.Result>();		foreach(Common.ResultNS.Result nvar in this.Result)
		{
			newvar.Result.Add(nvar.Clone());
		}
		newvar.RequestInfo = m_RequestInfo;
		if ( m_User != null )
		{
			newvar.User = m_User.Clone();
		}
		return newvar;
	}

	/// <summary>
	/// Only DeviceInformation, RequestInfo and User take part in the comparison; the
	/// FunctionVersion and Result lists are not compared.
	/// </summary>
	public bool Equals(RptNotifyCompleteSetApplicationInfo obj) {
		if ( obj != null ) {
			if (m_DeviceInformation == null && obj.DeviceInformation != null
			 || m_DeviceInformation != null && obj.DeviceInformation == null)
			{
				return false;
			}
			if (m_DeviceInformation != null && obj.DeviceInformation != null && !obj.DeviceInformation.Equals(this.m_DeviceInformation))
			{
				return false;
			}
			if (m_RequestInfo == null && obj.RequestInfo != null
			 || m_RequestInfo != null && obj.RequestInfo == null)
			{
				return false;
			}
			if (m_RequestInfo != null && obj.RequestInfo != null && !obj.RequestInfo.Equals(this.m_RequestInfo))
			{
				return false;
			}
			if (m_User == null && obj.User != null
			 || m_User != null && obj.User == null)
			{
				return false;
			}
			if (m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
			{
				return false;
			}
			return true;
		}
		return false;
	}


}
}
