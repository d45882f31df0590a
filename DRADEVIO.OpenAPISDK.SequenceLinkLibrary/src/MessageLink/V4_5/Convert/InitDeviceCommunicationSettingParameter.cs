/*
 * Converts this library's device communication settings into the MessageLink 4.5 library's
 * DeviceCommunicationSetting. It passes a path table, the input and a new target instance to
 * CopyValue.CopyTo, then returns that target.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; ToMessage is static and needs no
    /// instance.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 送信
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //parameter
            CopyValue oCopyValue = new CopyValue();
            // Each row pairs two dotted paths, with the same text in both columns; the rows name
            // SendSetting, ReceiveSetting and FunctionVersionSetting.
            string[,] oCopyParameter = {
                                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }
                                ,{"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting" }   
                                ,{"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" }
                                };

            //return
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting oMessageInstance = new DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // The target is created inside this method and returned after the call, so every call
            // gives the caller a new object rather than a shared one.
            oCopyValue.CopyTo(true, oCopyParameter, input, oMessageInstance);
            return (oMessageInstance);
        }
    }
}
