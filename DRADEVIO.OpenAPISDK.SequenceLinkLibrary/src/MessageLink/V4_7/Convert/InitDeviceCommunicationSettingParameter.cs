/*
 * Builds the MessageLink 4.7 device-communication settings from the SDK ones by copying the send,
 * receive and function-version settings through CopyValue. It matches the 4.6 converter except for
 * the target type.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using MessageSettingNS = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
		public InitDeviceCommunicationSettingParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
		{
			// Both columns hold identical paths, and only these three are handed to CopyValue.
			string[,] employInfo =
			{
				{ "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting", },
				{ "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting", },
				{ "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting", },
			};

			MessageSettingNS.DeviceCommunicationSetting ret = new MessageSettingNS.DeviceCommunicationSetting();
			new CopyValue().CopyTo(true, employInfo, input, ret);
			return(ret);
		}
	}
}
