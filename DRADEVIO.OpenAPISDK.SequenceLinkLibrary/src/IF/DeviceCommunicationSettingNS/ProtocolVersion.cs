/*
 * Carries a protocol version as two strings, Major and Minor, each written to XML as an element of
 * the same name, with a copy method and a field-by-field comparison.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
	public class ProtocolVersion
	{
		private string m_Major;
		private string m_Minor;

		public ProtocolVersion()
		{
		}

		public ProtocolVersion Clone()
		{
			ProtocolVersion clone = new ProtocolVersion();
			clone.Major = m_Major;
			clone.Minor = m_Minor;
			return clone;
		}

		/// <summary>
		/// Two null fields count as equal, and a null against a non-null counts as different.
		/// Non-null strings compare with string.Equals, which is ordinal and case-sensitive, so
		/// "01" and "1" differ. A null argument yields false.
		/// </summary>
		public bool Equals(ProtocolVersion obj)
		{
			if(null != obj)
			{
				if( ( (null == m_Major) && (null != obj.Major) ) || ( (null != m_Major) && (null == obj.Major) ) )
				{
					return(false);
				}
				if( (null != m_Major) && (null != obj.Major) )
				{
					if(false == obj.Major.Equals(m_Major))
					{
						return(false);
					}
				}
				if( ( (null == m_Minor) && (null != obj.Minor) ) || ( (null != m_Minor) && (null == obj.Minor) ) )
				{
					return(false);
				}
				if( (null != m_Minor) && (null != obj.Minor) )
				{
					if(false == obj.Minor.Equals(m_Minor))
					{
						return(false);
					}
				}
				return(true);
			}
			return(false);
		}




		[XmlElement("Major")]
		public string Major
		{
			set
			{
				m_Major = value;
			}
			get
			{
				return(m_Major);
			}
		}
		[XmlElement("Minor")]
		public string Minor
		{
			set
			{
				m_Minor = value;
			}
			get
			{
				return(m_Minor);
			}
		}



	}

}
