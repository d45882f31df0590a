using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
	/// <summary>
	/// Base class to respond to the interface request of Device Link
	/// </summary>
	public abstract class LinkDevResponse : IDevResponse
	{
		/// <summary> Message name of OpenAPI</summary>
		protected string m_MessageName;
		/// <summary> Result of request processing </summary>
		private bool m_Result;
		/// <summary> Error information </summary>
		private string m_ErrorMessage;

		/// <summary>
		/// Initializes a new instance of the LinkDevResponse class
		/// Initialize instance of field
		/// </summary>
		public LinkDevResponse()
		{
			this.m_MessageName = string.Empty;
			this.m_Result = false;
			this.m_ErrorMessage = string.Empty;
		}
	
		/// <summary>
		/// Convert to instance of result object from instance of this class
		/// </summary>
		/// <returns>Converted result object</returns>
		public Result ToResult()
		{
			Result result = new Result();

			// ResultInfo carries the ON/OFF text form of Result, converted by OAPConvert.
			result.ResultInfo = OAPConvert.ONOFF(this.Result);
			// An error section goes out only when the result is not OK; a success reply carries no
			// ErrorInfo.
			if (!this.m_Result)
			{
				result.ErrorInfo = new ErrorInfo();
				// The error code is always "1", whatever the error message says.
				result.ErrorInfo.Code = "1";
				result.ErrorInfo.Description = this.ErrorMessage;
			}
			return result;
		}

		/// <summary>
		/// Convert from result object to instance of this class 
		/// </summary>
		/// <param name="source">Result object as input parameter</param>
		public void Parse(Result source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}
			// In case of boolean type, it convert according to conversion rule of ON/OFF type.
			if (source.ResultInfo != null)
			{
				// A missing ResultInfo leaves Result as it was, which is false on a new instance.
				this.Result = OAPConvert.ONOFF(source.ResultInfo);
			}

			// The error description is read only for a failed result, so a success never picks up
			// an error message.
			if (!this.Result && source.ErrorInfo != null)
			{
				this.ErrorMessage = source.ErrorInfo.Description;
			}
		}

		/// <summary>
		/// Get NACK result instance based on the specified parameter
		/// </summary>
		/// <param name="description">Detailed information of error occurred</param>
		/// <returns>NACK result instance</returns>
		internal static Result GetNackResultByApplicationError(string description)
		{
			Result resultDTO = new Result();
			resultDTO.ResultInfo = "2";
			resultDTO.ErrorInfo = new ErrorInfo();
			resultDTO.ErrorInfo.Code = "1";
			// The doubled backslashes in the literal each put one backslash in the text, which
			// serves as the line break in this message format; the caller's detail is added at the
			// end.
			resultDTO.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
			return resultDTO;
		}

		/// <summary>
		/// Result ok or ng
		/// </summary>
		public bool Result
		{
			get
			{
				return this.m_Result;
			}
			set
			{
				this.m_Result = value;
			}
		}

		/// <summary>
		/// Error information
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				return this.m_ErrorMessage;
			}
			set
			{
				this.m_ErrorMessage = value;
			}
		}

		/// <summary>
		/// Get message name
		/// </summary> 
		public string OpenAPIMessageName
		{
			get
			{
				return this.m_MessageName;
			}
		}

	}
}
