/*
 * Holds one set of library settings in four plain slots: the address information, the common
 * library settings, the device communication settings and the list of receive-function versions.
 * No setter validates or copies its value, so each slot stays null until assigned, and a reader
 * gets the same object the writer stored.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	internal class Configuration
	{
		private AddressInfo m_AddressInfo;
		private CommonLibrarySetting m_CommonLibrarySetting;
		private DeviceCommunicationSetting m_DeviceCommunicationSetting;
		private ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

		public Configuration()
		{
		}

		public AddressInfo AddressInfo
		{
			get
			{
				return(m_AddressInfo);
			}
			set
			{
				m_AddressInfo = value;
			}
		}
		public CommonLibrarySetting CommonLibrarySetting
		{
			get
			{
				return(m_CommonLibrarySetting);
			}
			set
			{
				m_CommonLibrarySetting = value;
			}
		}
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get
			{
				return(m_DeviceCommunicationSetting);
			}
			set
			{
				m_DeviceCommunicationSetting = value;
			}
		}
		public ReceiveFunctionVersionList ReceiveFunctionVersionList
		{
			get
			{
				return(m_ReceiveFunctionVersionList);
			}
			set
			{
				m_ReceiveFunctionVersionList = value;
			}
		}
	}
}
