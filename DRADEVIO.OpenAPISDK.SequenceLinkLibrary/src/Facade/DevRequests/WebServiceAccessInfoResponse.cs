/*
 * Adapts a get-application-info reply between the facade and the IF-layer ResGetApplicationInfo
 * object, in both directions. Parse fills this response from an incoming IF object, and
 * ToResGetApplicationInfo builds a new IF object from this response. Both pass the result through
 * the inherited result handling, and both touch the file fields only when the inherited Result
 * flag is true.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	public class WebServiceAccessInfoResponse: LinkDevResponse
	{
		#region Member

		private string m_FileName;
		private Stream m_FileStream;
		private ResGetApplicationInfo m_BaseObject;
		#endregion

		#region Constructor

		public WebServiceAccessInfoResponse()
		{
			// Until Parse or a setter replaces it, the file name keeps this default, so a parse
			// that yields a failed result leaves "AdditionalAuthInfo" in place.
			m_MessageName	= "DevResExtGetApplicationInfo";
			m_FileName	= "AdditionalAuthInfo";
		}

		#endregion

		#region Function
		public ResGetApplicationInfo ToResGetApplicationInfo()
		{
			ResGetApplicationInfo output = new ResGetApplicationInfo();
			output.Result = this.ToResult();
			// On a failed result, FileName and FileStream stay as the new object's constructor set
			// them.
			if (Result)
			{
				output.FileName = m_FileName;
				// Only the stream reference is assigned, so both objects hold the same stream and
				// share its read position.
				output.FileStream = m_FileStream;
			}
			return output;
		}
		#endregion

		#region Function
		public void Parse(ResGetApplicationInfo source)
		{
			if( source == null )
			{
				throw new System.ArgumentNullException("source");
			}

			m_BaseObject = source;

			if (source.Result != null)
			{
				// A null Result skips base parsing, so the inherited result state stays as it was
				// before this call.
				base.Parse(source.Result);
			}

			if (Result)
			{
				m_FileName = source.FileName;
				m_FileStream = source.FileStream;
			}
		}

		#endregion

		#region Property
		public Stream FileStream
		{
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}

		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

		public ResGetApplicationInfo BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
		#endregion

	}
}
