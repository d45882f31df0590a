/*
 * Models the response to a notify-set-application-info request: a function version and a result,
 * both nested objects serialized through DataModelsBase. Clone deep-copies whichever of the two is
 * present, and Equals compares them in that order using their own Equals.
 */
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS
{
	public class ResNotifySetApplicationInfo : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;

		/// <summary>
		/// Both members start null, so a newly built response equals any other newly built one.
		/// </summary>
		public ResNotifySetApplicationInfo()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		public string XmlSerialize()
		{
			return(base.XmlSerialize());
		}

		/// <summary>
		/// The cast turns a base result of another type into InvalidCastException; a null result
		/// passes through as null.
		/// </summary>
		public ResNotifySetApplicationInfo XmlDeserialize(string s)
		{
			return((ResNotifySetApplicationInfo)base.XmlDeserialize(s));
		}

		public ResNotifySetApplicationInfo Clone()
		{
			ResNotifySetApplicationInfo clone = new ResNotifySetApplicationInfo();
			if(null != m_FunctionVersion)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(null != m_Result)
			{
				clone.Result = m_Result.Clone();
			}
			return clone;
		}

		/// <summary>
		/// A null on one side only gives false, and two nulls match. Example: with equal
		/// FunctionVersion values and a Result present on this side only, the method returns false
		/// at the Result check.
		/// </summary>
		public bool Equals(ResNotifySetApplicationInfo obj)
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
				if( ( (null == m_Result) && (null != obj.Result) ) || ( (null != m_Result) && (null == obj.Result) ) )
				{
					return(false);
				}
				if( (null != m_Result) && (null != obj.Result) )
				{
					if(false == obj.Result.Equals(m_Result))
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
		[XmlElement("Result")]
		public Result Result
		{
			set
			{
				m_Result = value;
			}
			get
			{
				return(m_Result);
			}
		}



	}

}
