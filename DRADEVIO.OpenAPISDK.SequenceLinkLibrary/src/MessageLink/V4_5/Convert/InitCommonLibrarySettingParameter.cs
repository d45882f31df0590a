/*
 * Builds the MessageLink 4.5 common-library settings from the SDK ones by passing CopyValue a
 * table of the LogInfo and CheckDataInfo paths.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using MessageSettingNS = DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
		public InitCommonLibrarySettingParameter()
		{
		}

		public static DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
		{
			// Each row pairs a message-side path with an SDK-side path, and here the two are
			// identical.
			string[,] employInfo =
			{
				{ "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo", },
				{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo", },
			};

			MessageSettingNS.CommonLibrarySetting ret = new MessageSettingNS.CommonLibrarySetting();
			new CopyValue().CopyTo(true, employInfo, input, ret);
			return(ret);
		}
	}
}
