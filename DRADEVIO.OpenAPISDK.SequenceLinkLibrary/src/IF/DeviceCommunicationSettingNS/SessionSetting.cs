namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{	
	/// <summary>
	/// Both fields are value types, so a new instance holds false and 0.
	/// </summary>
	public class SessionSetting{
		#region private Member	
		bool m_AutoNumberSetting;
		long m_ConfirmSessionTimer;
		#endregion	
		public SessionSetting()
		{
		}
		#region Public Method
		
		/// <summary>
		///		Make the copy of self
		/// </summary>
		public SessionSetting Clone(){
			SessionSetting tClone=new SessionSetting();
			tClone.AutoNumberSetting=this.m_AutoNumberSetting;
			tClone.ConfirmSessionTimer=this.m_ConfirmSessionTimer;
			return tClone;
		}
		
		/// <summary>
		///		The specified value carries out the equals decision with self
		/// </summary>
		public bool Equals(SessionSetting obj){
			// No null handling is needed for the fields, because bool and long cannot be null.
			if(obj!=null)
			{
				// Both fields must match exactly for the two settings to be equal.
				if(!obj.AutoNumberSetting.Equals(m_AutoNumberSetting)){return false;}
				if(!obj.ConfirmSessionTimer.Equals(m_ConfirmSessionTimer)){return false;}
				return true;
			}
			return false;
		}
		
		#endregion
		#region property
		
		/// <summary>
		///		Specify whether the automatic number setting is used.
		/// </summary>
		public bool AutoNumberSetting{
			get{return this.m_AutoNumberSetting;}
			set{this.m_AutoNumberSetting = value;}
		}
		
		/// <summary>
		///		Confirm the period of the session management in the management device.
		/// </summary>
		public long ConfirmSessionTimer{
			get{return this.m_ConfirmSessionTimer;}
			set{this.m_ConfirmSessionTimer = value;}
		}
		
		#endregion
	}
}
