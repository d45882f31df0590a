/*
 * Turns the SDK's set-application-info request into the message-layer AppReqExtSetApplicationInfo
 * for the 4.5 link. A table of dotted property paths drives CopyValue.CopyTo, and the file stream
 * is then assigned by hand. Sequence.SetApplicationInfo calls this method and then sets
 * FunctionVersion itself, since the table does not list it.
 */
using AppReqExtSetApplicationInfoNS = DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS;

using IFRequest = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>
    /// パラメータ変換クラス(AppReqExtSetApplicationInfoを生成する)
    /// </summary>
    class SetApplicationInfoParameter
    {
        #region 生成
        /// <summary>
        /// 生成不可能
        /// </summary>
        private SetApplicationInfoParameter()
        { }
        #endregion

        #region 変換（AppReqExtSetApplicationInfo）
        /// <summary>
        /// 引数にあるデータモデルを解析して、出力用のAppReqExtSetApplicationInfoを作って用要求を作成する
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力用要求</returns>
        public static AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(IFRequest.ReqSetApplicationInfoNS.ReqSetApplicationInfo input)
        {
            // In each row, the first column names the AppReqExtSetApplicationInfo property and the
            // second the matching ReqSetApplicationInfo one. Adding a copied property means adding
            // a row with both paths.
            string[,] setParamList = new string[,] { 
                { "AppReqExtSetApplicationInfo.ApplicationRegistration" , "ReqSetApplicationInfo.ApplicationRegistration" }, 
                { "AppReqExtSetApplicationInfo.User" , "ReqSetApplicationInfo.User" }, 
                { "AppReqExtSetApplicationInfo.SetOperationRequest" , "ReqSetApplicationInfo.SetOperationRequest" }, 
                { "AppReqExtSetApplicationInfo.FileName" , "ReqSetApplicationInfo.FileName" }, 
                { "AppReqExtSetApplicationInfo.theSignedForm" , "ReqSetApplicationInfo.theSignedForm" }, 
            };
            AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo output = new AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();

            CopyValue copyValue = new CopyValue();
            // 文字列で設定されたプロパティのコピー
            copyValue.CopyTo(true, setParamList, input, output);

            // 特別なプロパティのコピー
            output.FileStream = input.FileStream;

            // The returned request holds the input's own Stream object, because it is assigned
            // rather than copied.
            return output;
        }
        #endregion
    }
}
