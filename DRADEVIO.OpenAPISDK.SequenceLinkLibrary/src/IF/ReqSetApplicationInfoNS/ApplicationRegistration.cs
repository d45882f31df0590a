/*
 * Holds the No string of an application registration for the set-application-info request,
 * serialized as a No element, with a copy method and a comparison.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
	public class ApplicationRegistration
	{
		private string m_No;

		public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			ApplicationRegistration clone = new ApplicationRegistration();
			clone.No = m_No;
			return clone;
		}

		/// <summary>
		/// Two null No values are equal; a null argument, a null paired with a set value, or any
		/// ordinal string difference gives false.
		/// </summary>
		public bool Equals(ApplicationRegistration obj)
		{
			if(null != obj)
			{
				if( ( (null == m_No) && (null != obj.No) ) || ( (null != m_No) && (null == obj.No) ) )
				{
					return(false);
				}
				if( (null != m_No) && (null != obj.No) )
				{
					if(false == obj.No.Equals(m_No))
					{
						return(false);
					}
				}
				return(true);
			}
			return(false);
		}




		[XmlElement("No")]
		public string No
		{
			set
			{
				m_No = value;
			}
			get
			{
				return(m_No);
			}
		}



	}

}
