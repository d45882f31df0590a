using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS
{	
	/// <summary>
	/// These four strings describe a device fault. Clone and Equals cover all four fields.
	/// </summary>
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
			// A null argument gives false, and fields that are null on both sides count as equal.
			// This is an overload, so object.Equals keeps reference semantics.
			if((((object)obj)!=null))
			{
				// Fields are checked in declaration order, and the method returns at the first
				// mismatch.
				if(((((object)this.m_ResultInfo)==null) && (((object)obj.ResultInfo)!=null)) || ((((object)this.m_ResultInfo)!=null) && (((object)obj.ResultInfo)==null))){ return false;}
				if((((object)this.m_ResultInfo)!=null) && (((object)obj.ResultInfo)!=null) && !obj.ResultInfo.Equals(m_ResultInfo)){return false;}
				if(((((object)this.m_FaultRequest)==null) && (((object)obj.FaultRequest)!=null)) || ((((object)this.m_FaultRequest)!=null) && (((object)obj.FaultRequest)==null))){ return false;}
				if((((object)this.m_FaultRequest)!=null) && (((object)obj.FaultRequest)!=null) && !obj.FaultRequest.Equals(m_FaultRequest)){return false;}
				if(((((object)this.m_ErrorDetails)==null) && (((object)obj.ErrorDetails)!=null)) || ((((object)this.m_ErrorDetails)!=null) && (((object)obj.ErrorDetails)==null))){ return false;}
				if((((object)this.m_ErrorDetails)!=null) && (((object)obj.ErrorDetails)!=null) && !obj.ErrorDetails.Equals(m_ErrorDetails)){return false;}
				if(((((object)this.m_ErrorDescription)==null) && (((object)obj.ErrorDescription)!=null)) || ((((object)this.m_ErrorDescription)!=null) && (((object)obj.ErrorDescription)==null))){ return false;}
				if((((object)this.m_ErrorDescription)!=null) && (((object)obj.ErrorDescription)!=null) && !obj.ErrorDescription.Equals(m_ErrorDescription)){return false;}
				return true;
			}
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
