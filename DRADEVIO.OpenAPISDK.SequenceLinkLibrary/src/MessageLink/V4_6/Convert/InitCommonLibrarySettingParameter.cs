/*
 * Converts the SDK library settings, namely log and data-check information, into the V4_6
 * message-layer settings type. The two types share a class name, so each key row names the same
 * path on both sides.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
	internal class InitCommonLibrarySettingParameter
	{
		public InitCommonLibrarySettingParameter() { }
		public static MessageLink4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			string[,] parameterKeys = new string[2, 2] {
				{ "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }
				, { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
};
			MessageLink4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageLink4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			(new CopyValue()).CopyTo(true, parameterKeys, input, output);
			return output;
		}
	}
}
