/*
 * Holds a user's Name and GUID as strings for the notify-set-application-info request, with a copy
 * method and a null-aware comparison.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS
{
	public class User
	{
		private string m_Name;
		private string m_GUID;

		public User()
		{
		}


		public User Clone()
		{
			User clone = new User();
			clone.Name = m_Name;
			clone.GUID = m_GUID;
			return clone;
		}

		/// <summary>
		/// Name is checked before GUID, and the first difference returns false. GUID is compared as
		/// an ordinary ordinal string, so the same identifier in upper and lower case counts as
		/// different. A null field matches only another null.
		/// </summary>
		public bool Equals(User obj)
		{
			if(null != obj)
			{
				if( ( (null == m_Name) && (null != obj.Name) ) || ( (null != m_Name) && (null == obj.Name) ) )
				{
					return(false);
				}
				if( (null != m_Name) && (null != obj.Name) )
				{
					if(false == obj.Name.Equals(m_Name))
					{
						return(false);
					}
				}
				if( ( (null == m_GUID) && (null != obj.GUID) ) || ( (null != m_GUID) && (null == obj.GUID) ) )
				{
					return(false);
				}
				if( (null != m_GUID) && (null != obj.GUID) )
				{
					if(false == obj.GUID.Equals(m_GUID))
					{
						return(false);
					}
				}
				return(true);
			}
			return(false);
		}




		[XmlElement("Name")]
		public string Name
		{
			set
			{
				m_Name = value;
			}
			get
			{
				return(m_Name);
			}
		}
		[XmlElement("GUID")]
		public string GUID
		{
			set
			{
				m_GUID = value;
			}
			get
			{
				return(m_GUID);
			}
		}



	}

}
