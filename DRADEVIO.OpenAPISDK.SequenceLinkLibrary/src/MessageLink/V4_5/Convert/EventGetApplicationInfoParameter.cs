/*
 * Converts get-application-info messages between the device-side message classes and the SDK
 * interface classes using path tables handed to CopyValue.CopyTo. ToReqSdkIF turns a device
 * request into an SDK request, and ToResMessage turns an SDK response into a device response. Both
 * create an empty target and let CopyTo fill it from their table.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>
    /// GetApplicationInformationメッセージ間の変換を行うヘルパークラス
    /// </summary>
    class EventGetApplicationInfoParameter
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationInfoParameter()
        {
        }
        #endregion

        /// <summary>ReqGetApplicationInfoを変換する</summary>
        /// <remarks>Reqイベントを変換する</remarks>
        /// <param name="input">4_5Libraryのリクエスト</param>
        /// <returns>変換したReqGetApplicationInfo情報</returns>
        public static ReqGetApplicationInfo ToReqSdkIF(DevReqExtGetApplicationInfo input)
        {
            // Each row pairs a dotted path under the device-side request with the matching path
            // under the SDK request, with the device side in the first column.
            string[,] Table = new string[,]{
                {"DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration"}, 
                {"DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User"}
            };

            // Get用アプリ情報
            ReqGetApplicationInfo output = new ReqGetApplicationInfo();
            CopyValue copy = new CopyValue();
            // The flag is false here and true in ToResMessage. That table keeps the same column
            // order, device side first, but data moves from the SDK input to the device output.
            copy.CopyTo(false, Table, input, output);

            return output;
        }

        /// <summary>ResGetApplicationInfoを変換する</summary>
        /// <param name="input">GetApplicationInformationのレスポンス</param>
        /// <returns>4.5Libraryのレスポンス</returns>
        public static DevResExtGetApplicationInfo ToResMessage(ResGetApplicationInfo input)
        {
            string[,] Table = new string[,]{
                {"DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result"}, 
                {"DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm"}
            };

            DevResExtGetApplicationInfo output = new DevResExtGetApplicationInfo();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, Table, input, output);

            //FileStreamは別のルートで設定されるので変換しない
            if (input.FileStream != null)
            {
                // The stream object is passed on unchanged, so both messages refer to the same
                // stream; when input has no stream, output's FileStream keeps whatever the new
                // object set it to.
                output.FileStream = input.FileStream;
            }
            return output;

        }
    }
}
