/*
 * Models the notify-get-application-info request: nested version, registration, device, session
 * and user objects plus three strings, serialized to and from XML through DataModelsBase. A stream
 * travels alongside the object but stays out of the XML. Clone builds a new instance field by
 * field and clones each nested object that is present. Equals walks the same fields in order and
 * stops at the first difference. Both treat null as a value of its own, so a null field never
 * matches a non-null one.
 */
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
	public class ReqNotifyGetApplicationInfo : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private Session m_Session;
		private User m_User;
		private string m_GetStateInfo;
		private string m_FileName;

		/// <summary>
		/// The stream is excluded from XML, both here and on its property, so a round trip through
		/// XmlSerialize and XmlDeserialize drops it; only objects filled in memory or produced by
		/// Clone carry it.
		/// </summary>
		[XmlIgnore]
		private System.IO.Stream m_FileStream;
		private string m_theSignedForm;

		/// <summary>
		/// The nested objects start as null, and the three strings and the stream are null by
		/// default, so two newly built instances compare equal under Equals.
		/// </summary>
		public ReqNotifyGetApplicationInfo()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_Session = null;
			m_User = null;
		}

		public string XmlSerialize()
		{
			return(base.XmlSerialize());
		}

		/// <summary>
		/// Casts the base result to this type, so a result of another type throws
		/// InvalidCastException and a null result passes through as null.
		/// </summary>
		public ReqNotifyGetApplicationInfo XmlDeserialize(string s)
		{
			return((ReqNotifyGetApplicationInfo)base.XmlDeserialize(s));
		}

		/// <summary>
		/// Nested objects are deep-copied through their own Clone when present and are left null
		/// otherwise. Strings are shared, which is harmless because they are immutable. The stream
		/// reference is also shared, so the original and the clone read from the same stream and
		/// move the same position.
		/// </summary>
		public ReqNotifyGetApplicationInfo Clone()
		{
			ReqNotifyGetApplicationInfo clone = new ReqNotifyGetApplicationInfo();
			if(null != m_FunctionVersion)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(null != m_ApplicationRegistration)
			{
				clone.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			if(null != m_DeviceInformation)
			{
				clone.DeviceInformation = m_DeviceInformation.Clone();
			}
			if(null != m_Session)
			{
				clone.Session = m_Session.Clone();
			}
			if(null != m_User)
			{
				clone.User = m_User.Clone();
			}
			clone.GetStateInfo = m_GetStateInfo;
			clone.FileName = m_FileName;
			clone.theSignedForm = m_theSignedForm;
			clone.FileStream = m_FileStream;
			return clone;
		}

		/// <summary>
		/// Nested objects compare through their own Equals and strings by ordinal comparison. The
		/// stream uses the Equals that Stream inherits, which compares references, so two different
		/// streams holding the same bytes are unequal. Example: two requests that match everywhere
		/// except FileName "a.xml" against "A.xml" give false.
		/// </summary>
		public bool Equals(ReqNotifyGetApplicationInfo obj)
		{
			if(null != obj)
			{
				if( ( (null == m_FunctionVersion) && (null != obj.FunctionVersion) ) || ( (null != m_FunctionVersion) && (null == obj.FunctionVersion) ) )
				{
					return(false);
				}
				if( (null != m_FunctionVersion) && (null != obj.FunctionVersion) )
				{
					if(false == obj.FunctionVersion.Equals(m_FunctionVersion))
					{
						return(false);
					}
				}
				if( ( (null == m_ApplicationRegistration) && (null != obj.ApplicationRegistration) ) || ( (null != m_ApplicationRegistration) && (null == obj.ApplicationRegistration) ) )
				{
					return(false);
				}
				if( (null != m_ApplicationRegistration) && (null != obj.ApplicationRegistration) )
				{
					if(false == obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
					{
						return(false);
					}
				}
				if( ( (null == m_DeviceInformation) && (null != obj.DeviceInformation) ) || ( (null != m_DeviceInformation) && (null == obj.DeviceInformation) ) )
				{
					return(false);
				}
				if( (null != m_DeviceInformation) && (null != obj.DeviceInformation) )
				{
					if(false == obj.DeviceInformation.Equals(m_DeviceInformation))
					{
						return(false);
					}
				}
				if( ( (null == m_Session) && (null != obj.Session) ) || ( (null != m_Session) && (null == obj.Session) ) )
				{
					return(false);
				}
				if( (null != m_Session) && (null != obj.Session) )
				{
					if(false == obj.Session.Equals(m_Session))
					{
						return(false);
					}
				}
				if( ( (null == m_User) && (null != obj.User) ) || ( (null != m_User) && (null == obj.User) ) )
				{
					return(false);
				}
				if( (null != m_User) && (null != obj.User) )
				{
					if(false == obj.User.Equals(m_User))
					{
						return(false);
					}
				}
				if( ( (null == m_GetStateInfo) && (null != obj.GetStateInfo) ) || ( (null != m_GetStateInfo) && (null == obj.GetStateInfo) ) )
				{
					return(false);
				}
				if( (null != m_GetStateInfo) && (null != obj.GetStateInfo) )
				{
					if(false == obj.GetStateInfo.Equals(m_GetStateInfo))
					{
						return(false);
					}
				}
				if( ( (null == m_FileName) && (null != obj.FileName) ) || ( (null != m_FileName) && (null == obj.FileName) ) )
				{
					return(false);
				}
				if( (null != m_FileName) && (null != obj.FileName) )
				{
					if(false == obj.FileName.Equals(m_FileName))
					{
						return(false);
					}
				}
				if( ( (null == m_theSignedForm) && (null != obj.theSignedForm) ) || ( (null != m_theSignedForm) && (null == obj.theSignedForm) ) )
				{
					return(false);
				}
				if( (null != m_theSignedForm) && (null != obj.theSignedForm) )
				{
					if(false == obj.theSignedForm.Equals(m_theSignedForm))
					{
						return(false);
					}
				}
				if( ( (null == m_FileStream) && (null != obj.FileStream) ) || ( (null != m_FileStream) && (null == obj.FileStream) ) )
				{
					return(false);
				}
				if( (null != m_FileStream) && (null != obj.FileStream) )
				{
					if(false == obj.FileStream.Equals(m_FileStream))
					{
						return(false);
					}
				}
				return(true);
			}
			return(false);
		}

		[XmlElement("FunctionVersion")]
		public FunctionVersion FunctionVersion
		{
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				return(m_FunctionVersion);
			}
		}
		[XmlElement("ApplicationRegistration")]
		public ApplicationRegistration ApplicationRegistration
		{
			set
			{
				m_ApplicationRegistration = value;
			}
			get
			{
				return(m_ApplicationRegistration);
			}
		}
		[XmlElement("DeviceInformation")]
		public DeviceInformation DeviceInformation
		{
			set
			{
				m_DeviceInformation = value;
			}
			get
			{
				return(m_DeviceInformation);
			}
		}
		[XmlElement("Session")]
		public Session Session
		{
			set
			{
				m_Session = value;
			}
			get
			{
				return(m_Session);
			}
		}
		[XmlElement("User")]
		public User User
		{
			set
			{
				m_User = value;
			}
			get
			{
				return(m_User);
			}
		}
		[XmlElement("GetStateInfo")]
		public string GetStateInfo
		{
			set
			{
				m_GetStateInfo = value;
			}
			get
			{
				return(m_GetStateInfo);
			}
		}
		[XmlElement("FileName")]
		public string FileName
		{
			set
			{
				m_FileName = value;
			}
			get
			{
				return(m_FileName);
			}
		}
		/// <summary>
		/// The element name keeps the lower-case spelling of the property, and XML names are
		/// case-sensitive, so incoming XML must spell it theSignedForm exactly.
		/// </summary>
		[XmlElement("theSignedForm")]
		public string theSignedForm
		{
			set
			{
				m_theSignedForm = value;
			}
			get
			{
				return(m_theSignedForm);
			}
		}
		[XmlIgnore]
		public System.IO.Stream FileStream
		{
		    set
		    {
		        m_FileStream = value;
		    }
		    get
		    {
		        return(m_FileStream);
		    }
		}
	}

}
