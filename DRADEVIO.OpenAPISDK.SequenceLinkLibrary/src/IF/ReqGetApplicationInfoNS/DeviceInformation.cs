namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS
{	
	/// <summary>
	/// This wraps a single device ID. Clone and Equals cover that one field.
	/// </summary>
	public class DeviceInformation{
		#region private Member	
		string m_DeviceID;
		#endregion	
		public DeviceInformation()
		{
		}
		#region Public Method
		
		/// <summary>
		///		Make the copy of self
		/// </summary>
		public DeviceInformation Clone(){
			DeviceInformation tClone=new DeviceInformation();
			tClone.DeviceID=this.m_DeviceID;
			return tClone;
		}
		
		/// <summary>
		///		The specified value carries out the equals decision with self
		/// </summary>
		public bool Equals(DeviceInformation obj){
			// A null argument gives false, and a DeviceID that is null on both sides counts as
			// equal. This overloads object.Equals rather than overriding it.
			if(obj!=null)
			{
				if(((this.m_DeviceID==null) && (obj.DeviceID!=null)) || ((this.m_DeviceID!=null) && (obj.DeviceID==null))){ return false;}
				if((this.m_DeviceID!=null) && (obj.DeviceID!=null) && !obj.DeviceID.Equals(m_DeviceID)){return false;}
				return true;
			}
			return false;
		}
		
		#endregion
		#region property
		
		/// <summary>
		///		Specify the device ID ([A-Z][a-z][0-9][_-]).
		/// </summary>
		public string DeviceID{
			get{return this.m_DeviceID;}
			// The value is stored unchanged, and no character check happens here.
			set{this.m_DeviceID = value;}
		}
		
		#endregion
	}
}
