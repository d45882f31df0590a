using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
    /// <summary>
    /// Represents the data of StoreWebService API.
    /// </summary>
    public class StoreWebServiceAccessInfo : LinkAppRequest
    {
        #region Field

        /// <summary>
        /// Until they are set or parsed, ApplicationNo is 0 and OperationType holds its enumeration
        /// default.
        /// </summary>
        private int m_ApplicationNo;
        private string m_GUID = null;
        private string m_UserName = null;
        private OperationType m_OperationType;
        private string m_FileName = null;
        private Stream m_FileStream = null;        

        private ReqSetApplicationInfo m_BaseObject = null;

        private string m_IPAddress = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public StoreWebServiceAccessInfo()
        {
            // This names the request message sent by Send.
            m_MessageName = "AppReqExtSetApplicationInfo";

            // Send accepts only Link, and presetting it here lets a new instance send without
            // further setup.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Link;
            // These are non-null strings, so ToReqSetApplicationInfo never passes null user fields
            // unless a caller or Parse sets them.
            m_UserName = String.Empty;
            m_GUID = String.Empty;                   
        }
        
        #endregion

        #region Function

        /// <summary>
        /// Send message to device.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="adminpassword"></param>
        /// <returns>Result (True:response, False:Request for sending was not responded)</returns>
        public bool Send(string address, string adminpassword)
        {
            // The NACK state is cleared first so that a failure from a previous Send does not
            // carry over.
            m_IPAddress = address;
            m_NackError = null;
            m_HasNackError = false;

            // Create a LinkClient instance
            LinkClient client;
            // Any type other than Link throws InvalidOperationException before a client is created
            // or anything is sent.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Link:
                    client = LinkClientManager.CreateLinkClient(address);
                    break;
                default:
                    throw new InvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                            ClientProtocol.FunctionVersion.ApplicationType);
            }
            
            // The protocol must be applied before the call so that the client uses this request's
            // function version.
            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                // Only NACK exceptions are caught here. Other exceptions reach the caller, with
                // the NACK fields already reset.
                client.SetApplicationInfo(this, adminpassword);
            }
            catch (SDKLibraryNackException NackEx)
            {
                m_NackError = (NackError)NackEx;
                m_HasNackError = true;
                // A return of false means the device answered with a NACK. The details are then
                // available through the NACK fields.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts the object of this class to IF class(ReqSetApplicationInfo).
        /// </summary>
        /// <returns>IF class(ReqSetApplicationInfo).</returns>
        public ReqSetApplicationInfo ToReqSetApplicationInfo()
        {
            ReqSetApplicationInfo reqSetApplicationInfo = new ReqSetApplicationInfo();

            reqSetApplicationInfo.ApplicationRegistration = new ApplicationRegistration();
            reqSetApplicationInfo.ApplicationRegistration.No = this.m_ApplicationNo.ToString();

            reqSetApplicationInfo.User = new User();
            reqSetApplicationInfo.User.GUID = this.m_GUID;
            reqSetApplicationInfo.User.Name = this.m_UserName;

            // Register sends "1". Every other value, including the default, sends "2" and omits
            // the file name and stream.
            if (this.m_OperationType == OperationType.Register)
            {
                reqSetApplicationInfo.SetOperationRequest = new SetOperationRequest();
                reqSetApplicationInfo.SetOperationRequest.Value = "1";
                // The file name is copied even when it is null.
                reqSetApplicationInfo.FileName = this.m_FileName;
                if (this.m_FileStream != null)
                {
                    reqSetApplicationInfo.FileStream = this.m_FileStream;
                }
            }
            else
            {
                reqSetApplicationInfo.SetOperationRequest = new SetOperationRequest();
                reqSetApplicationInfo.SetOperationRequest.Value = "2";
            }
            
            return reqSetApplicationInfo;
        }

        /// <summary>
        /// Receives each parameter from IF class(ReqSetApplicationInfo) and sets them in the member fields
        /// in this class.
        /// </summary>
        /// <param name="source">IF class(ReqSetApplicationInfo).</param>
        public void Parse(ReqSetApplicationInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The source itself is kept, not a copy, so later changes to it show through
            // BaseObject.
            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                // Convert.ToInt32 returns 0 for a null string and throws on text that is not
                // numeric or is out of range. If it throws, any fields already assigned keep their
                // new values.
                m_ApplicationNo = System.Convert.ToInt32(source.ApplicationRegistration.No);
            }
            if (source.SetOperationRequest != null)
            {
                // Any integer is cast to OperationType without a range check.
                m_OperationType = (OperationType)System.Convert.ToInt32(source.SetOperationRequest.Value);
            }
            if (source.User != null)
            {
                // A null Name or GUID overwrites the empty-string defaults.
                m_UserName = source.User.Name;
                m_GUID = source.User.GUID;
            }
            // A null file name or stream leaves the current value in place, unlike the user fields
            // above.
            if (source.FileName != null)
            {
                m_FileName = source.FileName;
            }
            if (source.FileStream != null)
            {
                m_FileStream = source.FileStream;
            }
        }

        #endregion
        #region Property

        /// <summary>
        /// Indicates the application registration number.
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return m_ApplicationNo;
            }
            set
            {
                m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// Indicates the instance of IF class from which the fields have been received.
        /// </summary>
        public ReqSetApplicationInfo BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }

        /// <summary>
        /// Indicates the GUID for user authentication.
        /// </summary>
        public string GUID
        {
            get
            {
                return m_GUID;
            }
            set
            {
                m_GUID = value;
            }
        }

        /// <summary>
        /// Indicates the name of the user that is to accept logging in.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }

        /// <summary>
        /// Indicates the operation type
        /// </summary>
        public OperationType OperationType
        {
            get
            {
                return m_OperationType;
            }
            set
            {
                m_OperationType = value;
            }
        }

        /// <summary>
        /// Indicates the file information.
        /// </summary>
        public Stream FileStream
        {
            get
            {
                return m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }

        /// <summary>
        /// Indicates the file name.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }
        #endregion
    }
}
