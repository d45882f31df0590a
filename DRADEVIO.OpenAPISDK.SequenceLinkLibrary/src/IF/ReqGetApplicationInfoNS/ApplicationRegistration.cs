/*
 * Holds the Node string of an application registration for the get-application-info request,
 * serialized as a Node element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS
{
	public class ApplicationRegistration
	{
		private string m_Node;

		public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			ApplicationRegistration clone = new ApplicationRegistration();
			clone.Node = m_Node;
			return clone;
		}

		/// <summary>
		/// A null argument gives false and two null Node values count as equal; otherwise the
		/// values must match by ordinal string comparison.
		/// </summary>
		public bool Equals(ApplicationRegistration obj)
		{
			if(null != obj)
			{
				if( ( (null == m_Node) && (null != obj.Node) ) || ( (null != m_Node) && (null == obj.Node) ) )
				{
					return(false);
				}
				if( (null != m_Node) && (null != obj.Node) )
				{
					if(false == obj.Node.Equals(m_Node))
					{
						return(false);
					}
				}
				return(true);
			}
			return(false);
		}




		[XmlElement("Node")]
		public string Node
		{
			set
			{
				m_Node = value;
			}
			get
			{
				return(m_Node);
			}
		}



	}

}
