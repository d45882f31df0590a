using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	/// <summary>
	///  Class of GetApplicationInfo interface response of Device Link
	/// </summary>
	public class WebServiceAccessInfoNotifyResponse : LinkDevResponse
	{
		/// <summary> Information of request type</summary>
		private WebServiceAccessInfoRequestType m_WebServiceAccessInfoRequestType;
		/// <summary> User name of operation target </summary>
		private string m_UserName;
		/// <summary> Registered user ID</summary>
		private string m_UserID;
		/// <summary> Underlying object to hold value</summary>
		private ResNotifyGetApplicationInfo m_BaseObject;

		/// <summary>
		/// Initializes a new instance of the WebServiceAccessInfoNotifyResponse class
		/// </summary>
		public WebServiceAccessInfoNotifyResponse()
		{
			this.m_MessageName = "DevResExtNotifyGetApplicationInfo";
			// The initialization
			this.m_UserName = string.Empty;
			this.m_UserID = string.Empty;
		}

		/// <summary>
		/// Convert to underlying object from instance of this class
		/// </summary>
		/// <returns>Converted underlying object</returns>
		public ResNotifyGetApplicationInfo ToResNotifyGetApplicationInfo()
		{
			ResNotifyGetApplicationInfo response = new ResNotifyGetApplicationInfo();
			// The base part fills the Result section, including ErrorInfo when Result is false.
			response.Result = base.ToResult();
			// If an error occurs
			// Recovery of other data it ends
			if (this.Result)
			{
				// Request information
				response.RequestInfo = ((int)this.m_WebServiceAccessInfoRequestType).ToString();

				// User information
				response.User = new IF.ResNotifyGetApplicationInfoNS.User();
				response.User.Name = this.m_UserName;
				response.User.ID = this.m_UserID;
			}
			return response;
		}


		/// <summary>
		/// Underlying object to use as input parameter
		/// Hold underlying object
		/// Convert to instance of this class from underlying object
		/// </summary>
		/// <param name="source">Underlying object as input parameter</param>
		public virtual void Parse(ResNotifyGetApplicationInfo source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}
			// It holds value of underlying object
			this.m_BaseObject = source;

			// Recovery of private data in the parent
			if (source.Result != null)
			{
				// Without a Result section the base fields keep their values, so Result stays
				// false on a new instance.
				base.Parse(source.Result);
			}
			
			// Request information
			if (source.RequestInfo != null)
			{
				int intValue = 0;
				// Unparsable text and numbers outside the enum both become Undefined, so later
				// code sees only defined values.
				if (int.TryParse(source.RequestInfo, out intValue))
				{
					// Check if it is already defined
					if (!Enum.IsDefined(typeof(WebServiceAccessInfoRequestType), intValue))
					{
						// not defined
						this.m_WebServiceAccessInfoRequestType = WebServiceAccessInfoRequestType.Undefined;
					}
					else
					{
						// defined
						this.m_WebServiceAccessInfoRequestType = (WebServiceAccessInfoRequestType)intValue;
					}
				}
				else
				{
					// If value is not numeric, it is set to undefined value.
					this.m_WebServiceAccessInfoRequestType = WebServiceAccessInfoRequestType.Undefined;
				}
			}

			// User information
			if (source.User != null)
			{
				// A missing User section keeps the empty strings set in the constructor; a present
				// one may bring in nulls.
				this.m_UserID = source.User.ID;
				this.m_UserName = source.User.Name;
			}
		}

		/// <summary>
		/// Information of request type
		/// Information of request type
		/// </summary>
		public WebServiceAccessInfoRequestType WebServiceAccessInfoRequestType
		{
			get
			{
				return this.m_WebServiceAccessInfoRequestType;
			}
			set
			{
				this.m_WebServiceAccessInfoRequestType = value;
			}
		}

		/// <summary>
		/// User name of operation target
		/// User name of operation target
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
		/// Registered user ID
		/// Registered user ID
		/// </summary>
		public string UserID
		{
			get
			{
				return this.m_UserID;
			}
			set
			{
				this.m_UserID = value;
			}
		}

		/// <summary>
		/// Underlying object to hold value
		/// Underlying object to hold value
		/// </summary>
		public ResNotifyGetApplicationInfo BaseObject
		{
			get
			{
				return this.m_BaseObject;
			}
			set
			{
				this.m_BaseObject = value;
			}
		}
	}
}
