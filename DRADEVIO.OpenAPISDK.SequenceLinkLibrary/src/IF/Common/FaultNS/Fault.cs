/*
 * Data model for a fault with a code, a text and an optional detail. It round-trips through XML
 * via the shared base class and supports member-wise cloning and comparison.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS{

public class Fault : CommonLibrary.IF.DataModelsBase {
	private string m_faultcode;
	private string m_faultstring;	private detail m_detail;

	public Fault() {
		m_detail = null;
	}

	public string faultcode {
		get { return m_faultcode; }
		set { m_faultcode = value; }
	}

	public string faultstring {
		get { return m_faultstring; }
		set { m_faultstring = value; }
	}

	public detail detail {
		get { return m_detail; }
		set { m_detail = value; }
	}

	public new string XmlSerialize() {
		return base.XmlSerialize();
	}

	public new Fault XmlDeserialize(string s) {
		return (Fault)(base.XmlDeserialize(s));
	}

	/// <summary>
	/// The two strings are shared, which has no side effects because strings are immutable; detail
	/// is cloned in depth when present and left null otherwise.
	/// </summary>
	public Fault Clone(){
		Fault newvar = new Fault();
		newvar.faultcode = m_faultcode;
		newvar.faultstring = m_faultstring;
		if ( m_detail != null )
		{
			newvar.detail = m_detail.Clone();
		}
		return newvar;
	}

	/// <summary>
	/// Two null members count as equal, and a null against a non-null member counts as different;
	/// strings compare by ordinal value. This overload does not override object.Equals, so
	/// hash-based collections still use reference equality.
	/// </summary>
	public bool Equals(Fault obj) {
		if ( obj != null ) {
			if (m_faultcode == null && obj.faultcode != null
			 || m_faultcode != null && obj.faultcode == null)
			{
				return false;
			}
			if (m_faultcode != null && obj.faultcode != null && !obj.faultcode.Equals(this.m_faultcode))
			{
				return false;
			}
			if (m_faultstring == null && obj.faultstring != null
			 || m_faultstring != null && obj.faultstring == null)
			{
				return false;
			}
			if (m_faultstring != null && obj.faultstring != null && !obj.faultstring.Equals(this.m_faultstring))
			{
				return false;
			}
			if (m_detail == null && obj.detail != null
			 || m_detail != null && obj.detail == null)
			{
				return false;
			}
			if (m_detail != null && obj.detail != null && !obj.detail.Equals(this.m_detail))
			{
				return false;
			}
			return true;
		}
		return false;
	}


}
}
