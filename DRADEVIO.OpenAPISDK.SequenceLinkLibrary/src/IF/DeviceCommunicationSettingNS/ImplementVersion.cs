namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{	
	/// <summary>
	/// This holds the core version and device customization strings. Clone and Equals both cover
	/// exactly these two fields.
	/// </summary>
	public class ImplementVersion{
		#region private Member	
		string m_Core;
		string m_DeviceCustomize;
		#endregion	
		public ImplementVersion()
		{
		}
		#region Public Method
		
		/// <summary>
		///		Make the copy of self
		/// </summary>
		public ImplementVersion Clone(){
			// Both string references are copied into a new instance.
			ImplementVersion tClone=new ImplementVersion();
			tClone.Core=this.m_Core;
			tClone.DeviceCustomize=this.m_DeviceCustomize;
			return tClone;
		}
		
		/// <summary>
		///		The specified value carries out the equals decision with self
		/// </summary>
		public bool Equals(ImplementVersion obj){
			// A null argument gives false. A field that is null on both sides counts as equal,
			// while a field that is null on only one side does not. This overloads Equals rather
			// than overriding object.Equals, so object.Equals and hash lookups still use reference
			// equality.
			if(obj!=null)
			{
				if(((this.m_Core==null) && (obj.Core!=null)) || ((this.m_Core!=null) && (obj.Core==null))){ return false;}
				// String.Equals is an ordinal, case-sensitive comparison.
				if((this.m_Core!=null) && (obj.Core!=null) && !obj.Core.Equals(m_Core)){return false;}
				if(((this.m_DeviceCustomize==null) && (obj.DeviceCustomize!=null)) || ((this.m_DeviceCustomize!=null) && (obj.DeviceCustomize==null))){ return false;}
				if((this.m_DeviceCustomize!=null) && (obj.DeviceCustomize!=null) && !obj.DeviceCustomize.Equals(m_DeviceCustomize)){return false;}
				return true;
			}
			return false;
		}
		
		#endregion
		#region property
		
		/// <summary>
		///		Specify the core major version in model. 
		/// </summary>
		public string Core{
			get{return this.m_Core;}
			set{this.m_Core = value;}
		}
		
		/// <summary>
		///		Show the customized company ID in the equipment.
		/// </summary>
		public string DeviceCustomize{
			get{return this.m_DeviceCustomize;}
			set{this.m_DeviceCustomize = value;}
		}
		
		#endregion
	}
}
