/*
 * Converts the SDK's common library settings into the 4.7 message library's CommonLibrarySetting.
 * CopyValue.CopyTo copies the LogInfo and CheckDataInfo paths into a new object.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonLibrarySettingNS;

using SQLIF_CommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Parameter converter for InitCommonLibrarySetting().
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter(){}

        public static CommonLibrarySetting ToMessage(SQLIF_CommonLibrarySetting.CommonLibrarySetting input)
        {
            // Each row pairs an SDK path (left) with a message path (right). Both types use the
            // same member names, so each member maps onto its namesake.
            string[,] Parameter =
            {
                { "CommonLibrarySetting.LogInfo",       "CommonLibrarySetting.LogInfo"     },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"   }
            };

            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, Parameter, input, output);

            return output;
        }
    }
}
