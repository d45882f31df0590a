/*
 * Builds the MessageLink 4.6 device-communication settings from the SDK ones by passing CopyValue
 * the send, receive and function-version setting paths, which are named identically on both sides.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using MessageSettingNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
		public InitDeviceCommunicationSettingParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
		{
			// Only these three paths are handed to CopyValue, with the flag true as in each
			// converter here whose target is a message object.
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
