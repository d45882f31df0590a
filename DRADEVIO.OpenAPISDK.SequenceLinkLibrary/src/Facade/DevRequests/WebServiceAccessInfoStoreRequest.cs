using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	/// <summary>
	/// Class of Web service access information storage Notification interface request of Device Link
	/// </summary>
	public class WebServiceAccessInfoStoreRequest : LinkDevRequest
	{
		/// <summary> GUID</summary>
		private string m_GUID;
		/// <summary> User name</summary>
		private string m_UserName;
		/// <summary> Information storage Web service used by the application to access the type of operation</summary>
		private OperationType m_OperationType;
		/// <summary> File name</summary>
		private string m_FileName;
		/// <summary> Storage Web service access information</summary>
		private System.IO.Stream m_FileStream;
		/// <summary> Underlying object to hold value</summary>
		private ReqNotifySetApplicationInfo m_BaseObject;

		/// <summary>
		/// Initializes a new instance of the WebServiceAccessInfoStoreRequest class
		/// </summary>
		/// <param name="request">Underlying object as input parameter</param>
		public WebServiceAccessInfoStoreRequest(ReqNotifySetApplicationInfo request)
			: base()
		{
			// The message name is set before Parse so it is in place even if Parse throws on a
			// null request.
			this.m_MessageName = "DevReqExtNotifySetApplicationInfo";
			this.Parse(request);
		}

		/// <summary>
		/// Convert to underlying object from instance of this class
		/// </summary>
		/// <returns>Converted underlying object</returns>
		public ReqNotifySetApplicationInfo ToReqNotifySetApplicationInfo()
		{

			ReqNotifySetApplicationInfo request = new ReqNotifySetApplicationInfo();
			// Device Information Setting
			request.DeviceInformation = new IF.ReqNotifySetApplicationInfoNS.DeviceInformation();
			// The MAC address is sent as the device ID, the same field Parse reads it from.
			request.DeviceInformation.DeviceID = this.m_MacAddress;

			// Application Registration Setting
			request.ApplicationRegistration = new ApplicationRegistration();
			request.ApplicationRegistration.Node = this.m_MfpNode;

			// User Setting
			request.User = new IF.ReqNotifySetApplicationInfoNS.User();
			request.User.Name = this.m_UserName;
			request.User.GUID = this.m_GUID;

			// SetOperationRequest Setting
			request.SetOperationRequest = new SetOperationRequest();

			// Only Register maps to "1"; every other operation type, including one that was never
			// set, is sent as "2".
			if (this.m_OperationType == OperationType.Register)
			{
			request.SetOperationRequest.Value = "1";
			}
			else
			{
			 request.SetOperationRequest.Value = "2";
			}

			// FileName
			request.FileName = this.m_FileName;

			// FileStream
			request.FileStream = this.m_FileStream;

			return request;
		}

		/// <summary>
		/// Underlying object to use as input parameter
		/// Hold underlying object
		/// Convert to instance of this class from underlying object
		/// </summary>
		/// <param name="source">Underlying object as input parameter</param>
		public void Parse(ReqNotifySetApplicationInfo source)
		{
			// A null source throws at once; a section that is only missing is skipped, leaving its
			// fields as they were.
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}
			// It holds value of underlying object
			this.m_BaseObject = source;
			if (source.ApplicationRegistration != null)
			{
				this.m_MfpNode = source.ApplicationRegistration.Node;
			}

			if (source.DeviceInformation != null)
			{
				this.m_MacAddress = source.DeviceInformation.DeviceID;
			}

			if (source.User != null)
			{
				this.m_UserName = source.User.Name;
				this.m_GUID = source.User.GUID;
			}

			// Operation type
			if (source.SetOperationRequest != null)
			{
				// Convert.ToInt32 throws on a non-numeric value and turns null into 0; the cast
				// does not check that the number is a defined OperationType.
				this.m_OperationType = (OperationType)System.Convert.ToInt32(source.SetOperationRequest.Value);
			}

			// FileName
			this.m_FileName = source.FileName;

			// FileStream
			this.m_FileStream = source.FileStream;
		}

		/// <summary>
		/// GUID
		/// </summary>
		public string GUID
		{
			get
			{
				return this.m_GUID;
			}
			set
			{
				this.m_GUID = value;
			}
		}

		/// <summary>
		/// User name
		/// </summary>
		public string UserName
		{
			get
			{
				return this.m_UserName;
			}
			set
			{
				this.m_UserName = value;
			}
		}

		/// <summary>
		/// Storage Web service access information
		/// </summary>
		public System.IO.Stream FileStream
		{
			get
			{
				return this.m_FileStream;
			}
			set
			{
				this.m_FileStream = value;
			}
		}

		/// <summary>
		/// File name
		/// </summary>
		public string FileName
		{
			get
			{
				return this.m_FileName;
			}
			set
			{
				this.m_FileName = value;
			}
		}

		/// <summary>
		/// Information storage Web service used by the application to access the type of operation
		/// </summary>
		public OperationType OperationType
		{
			get
			{
				return this.m_OperationType;
			}
			set
			{
				this.m_OperationType = value;
			}
		}

		/// <summary>
		/// Underlying object to hold value
		/// </summary>
		public ReqNotifySetApplicationInfo BaseObject
		{
			get
			{
				// Read-only: it is the object last given to Parse, which
				// ToReqNotifySetApplicationInfo does not use or update.
				return this.m_BaseObject;
			}
		}
	}
}
