/*
 * Data model for the reply to a notify-get-application-info request, holding a function version, a
 * result, a request-info string and a user, any of which may be null. Like the other IF models, it
 * serializes through the shared base class and offers member-wise Clone and Equals. The V4_7
 * converter copies its Result, RequestInfo and User into the outgoing message; FunctionVersion is
 * not among the keys there.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS{

public class ResNotifyGetApplicationInfo : CommonLibrary.IF.DataModelsBase {
	private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
	private Common.ResultNS.Result m_Result;
	private string m_RequestInfo;
	private User m_User;

	public ResNotifyGetApplicationInfo() {
		m_FunctionVersion = null;
		m_Result = null;
		m_User = null;
	}

	public Common.FunctionVersionNS.FunctionVersion FunctionVersion {
		get { return m_FunctionVersion; }
		set { m_FunctionVersion = value; }
	}

	public Common.ResultNS.Result Result {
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

	/// <summary>
	/// The new modifier hides the base method instead of overriding it, so a call through a
	/// base-typed reference reaches the base version directly; this one only forwards.
	/// </summary>
	public new string XmlSerialize() {
		return base.XmlSerialize();
	}

	public new ResNotifyGetApplicationInfo XmlDeserialize(string s) {
		return (ResNotifyGetApplicationInfo)(base.XmlDeserialize(s));
	}

	/// <summary>
	/// Nested objects are cloned in depth and null ones stay null; RequestInfo is a string and is
	/// shared.
	/// </summary>
	public ResNotifyGetApplicationInfo Clone(){
		ResNotifyGetApplicationInfo newvar = new ResNotifyGetApplicationInfo();
		if ( m_FunctionVersion != null )
		{
			newvar.FunctionVersion = m_FunctionVersion.Clone();
		}
		if ( m_Result != null )
		{
			newvar.Result = m_Result.Clone();
		}
		newvar.RequestInfo = m_RequestInfo;
		if ( m_User != null )
		{
			newvar.User = m_User.Clone();
		}
		return newvar;
	}

	/// <summary>
	/// Members are checked in declaration order, and the first mismatch returns false. For example,
	/// if both FunctionVersion values are null, both Results are equal, and RequestInfo is "A" here
	/// but null in obj, the result is false at the RequestInfo null check.
	/// </summary>
	public bool Equals(ResNotifyGetApplicationInfo obj) {
		if ( obj != null ) {
			if (m_FunctionVersion == null && obj.FunctionVersion != null
			 || m_FunctionVersion != null && obj.FunctionVersion == null)
			{
				return false;
			}
			if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
			{
				return false;
			}
			if (m_Result == null && obj.Result != null
			 || m_Result != null && obj.Result == null)
			{
				return false;
			}
			if (m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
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
