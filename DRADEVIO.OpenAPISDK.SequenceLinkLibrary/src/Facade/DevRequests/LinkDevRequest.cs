using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	/// <summary>
	///  Base class to notify interface request of Device Link
	/// </summary>
	public abstract class LinkDevRequest : IDevRequest
	{

		/// <summary> MAC address</summary>
		protected string m_MacAddress;
		/// <summary> Session ID</summary>
		protected string m_SessionID;
		/// <summary> Node name of MFP</summary>
		protected string m_MfpNode;
		/// <summary> Message name of OpenAPI</summary>
		protected string m_MessageName;

		/// <summary>
		/// Initializes a new instance of the LinkDevRequest class
		/// </summary>
		public LinkDevRequest()
		{

		}

		#region IDevRequest member

		/// <summary>
		/// Gets the session ID.
		/// </summary>
		/// <value>The session ID.</value>
		public string SessionID
		{
			get
			{
				// No field is set in this base class; each derived request fills these in its own
				// constructor or Parse, so they stay null until then.
				return this.m_SessionID;
			}

		}

		/// <summary>
		/// Gets the name of the MFP node.
		/// </summary>
		/// <value>The name of the MFP node.</value>
		public string MfpNode
		{
			get
			{
				return this.m_MfpNode;
			}

		}

		/// <summary>
		/// Gets the name of the OpenAPI message.
		/// </summary>
		/// <value>The name of the OpenAPI message.</value>
		public string OpenAPIMessageName
		{
			get
			{
				// Each derived request sets this to the fixed OpenAPI message name it represents.
				return this.m_MessageName;
			}

		}
		#endregion

	}
}
