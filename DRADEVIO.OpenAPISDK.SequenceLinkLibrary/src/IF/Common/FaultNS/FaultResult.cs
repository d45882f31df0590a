/*
 * Holds four strings describing a fault: result info, fault request, error details and error
 * description. Clone and Equals work through the four fields in the same order. Clone assigns each
 * field to a new instance through its property, and Equals compares them field by field and stops
 * at the first difference.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS
{	
	public class FaultResult{
		#region private Member	
		string m_ResultInfo;
		string m_FaultRequest;
		string m_ErrorDetails;
		string m_ErrorDescription;
		#endregion	
		public FaultResult()
		{
		}
		#region Public Method
		
		/// <summary>
		///		Make the copy of self
		/// </summary>
		public FaultResult Clone(){
			// Only string references are copied. Strings are immutable, so setting a property on
			// either instance later leaves the other unchanged.
			FaultResult tClone=new FaultResult();
			tClone.ResultInfo=this.m_ResultInfo;
			tClone.FaultRequest=this.m_FaultRequest;
			tClone.ErrorDetails=this.m_ErrorDetails;
			tClone.ErrorDescription=this.m_ErrorDescription;
			return tClone;
		}
		
		/// <summary>
		///		The specified value carries out the equals decision with self
		/// </summary>
		public bool Equals(FaultResult obj){
			// This overload is chosen only when the argument's static type is FaultResult. A call
			// through object.Equals still compares references.
			if(obj!=null)
			{
				// Two fields match when both are null or both hold the same characters.
				// String.Equals compares case-sensitively, so "Error" and "error" differ.
				if(((this.m_ResultInfo==null) && (obj.ResultInfo!=null)) || ((this.m_ResultInfo!=null) && (obj.ResultInfo==null))){ return false;}
				if((this.m_ResultInfo!=null) && (obj.ResultInfo!=null) && !obj.ResultInfo.Equals(m_ResultInfo)){return false;}
				if(((this.m_FaultRequest==null) && (obj.FaultRequest!=null)) || ((this.m_FaultRequest!=null) && (obj.FaultRequest==null))){ return false;}
				if((this.m_FaultRequest!=null) && (obj.FaultRequest!=null) && !obj.FaultRequest.Equals(m_FaultRequest)){return false;}
				if(((this.m_ErrorDetails==null) && (obj.ErrorDetails!=null)) || ((this.m_ErrorDetails!=null) && (obj.ErrorDetails==null))){ return false;}
				if((this.m_ErrorDetails!=null) && (obj.ErrorDetails!=null) && !obj.ErrorDetails.Equals(m_ErrorDetails)){return false;}
				if(((this.m_ErrorDescription==null) && (obj.ErrorDescription!=null)) || ((this.m_ErrorDescription!=null) && (obj.ErrorDescription==null))){ return false;}
				if((this.m_ErrorDescription!=null) && (obj.ErrorDescription!=null) && !obj.ErrorDescription.Equals(m_ErrorDescription)){return false;}
				return true;
			}
			// A null argument is always unequal, even to an instance whose four fields are all
			// null.
			return false;
		}
		
		#endregion
		#region property
		
		/// <summary>
		///		Get the result code.
		/// </summary>
		public string ResultInfo{
			get{return this.m_ResultInfo;}
			set{this.m_ResultInfo = value;}
		}
		
		/// <summary>
		///		Get the fault request.
		/// </summary>
		public string FaultRequest{
			get{return this.m_FaultRequest;}
			set{this.m_FaultRequest = value;}
		}
		
		/// <summary>
		///		Get the error details.
		/// </summary>
		public string ErrorDetails{
			get{return this.m_ErrorDetails;}
			set{this.m_ErrorDetails = value;}
		}
		
		/// <summary>
		///		Get the error description.
		/// </summary>
		public string ErrorDescription{
			get{return this.m_ErrorDescription;}
			set{this.m_ErrorDescription = value;}
		}
		
		#endregion
	}
}
