/*
 * Adapts the reply to a set-application-info notification, which carries only a result. Parse
 * keeps the incoming IF object and feeds its Result to the inherited parser, and
 * ToResNotifySetApplicationInfo builds a fresh IF object from the current inherited result.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	public class WebServiceAccessInfoStoreResponse: LinkDevResponse
	{
		#region Member

		private ResNotifySetApplicationInfo m_BaseObject;
		#endregion

		#region Constructor

		public WebServiceAccessInfoStoreResponse()
		{
			m_MessageName	= "DevResExtNotifySetApplicationInfo";
		}

		#endregion

		#region Function
		public ResNotifySetApplicationInfo ToResNotifySetApplicationInfo()
		{
			// Builds a new object from the current result state; BaseObject is not consulted, so
			// edits made to it after Parse do not show up here.
			return new ResNotifySetApplicationInfo
				{
					Result = this.ToResult(),
				};
		}
		#endregion

		#region Function
		public void Parse(ResNotifySetApplicationInfo source)
		{
			if( source == null )
			{
				throw new System.ArgumentNullException("source");
			}

			m_BaseObject = source;

			if (source.Result != null)
			{
				base.Parse(source.Result);
			}



		}

		#endregion

		#region Property
		public ResNotifySetApplicationInfo BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
		#endregion

	}
}
