/*
 * Converts the device's DevRptExtNotifyCompleteSetApplicationInfo report for the 4.6 link into the
 * SDK's RptNotifyCompleteSetApplicationInfo. That SDK type is what
 * NotifyCompleteSetApplicationInfoEventArgs carries as Report. A three-row path table drives
 * CopyValue.CopyTo for the application registration, device information and get-state info.
 */
using SequenceLinkLibraryIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MessageRptNS = DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
   /// <summary>
   /// パラメータ変換クラス(RptNotifyCompleteSetApplicationInfoを生成する)
   /// </summary>
   class EventNotifyCompleteSetApplicationInfoParameter
   {
      #region Constructor
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public EventNotifyCompleteSetApplicationInfoParameter()
      {
      }
      #endregion

      #region 変換（EventNotifyCompleteSetApplicationInfoParameter）
      /// <summary>
      /// 引数にあるデータモデルを解析して、出力用のRptNotifyCompleteSetApplicationInfoを作成する
      /// </summary>
      /// <param name="input">入力</param>
      /// <returns>出力用要求</returns>
      public static SequenceLinkLibraryIF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(MessageRptNS.DevRptExtNotifyCompleteSetApplicationInfo input)
      {
         // The first column names the path on the device report and the second the path on the SDK
         // report. Adding a copied property means adding a row with both paths.
         string[,] setParamList = new string[,] { 
                { "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration" , "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration" }, 
                { "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation" , "RptNotifyCompleteSetApplicationInfo.DeviceInformation" }, 
                { "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo" , "RptNotifyCompleteSetApplicationInfo.GetStateInfo" }, 
            };
         // The output starts as a new empty report, so properties missing from the table keep its
         // defaults.
         SequenceLinkLibraryIF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new SequenceLinkLibraryIF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();

         CopyValue copyValue = new CopyValue();
         // 文字列で設定されたプロパティのコピー
         copyValue.CopyTo(false, setParamList, input, output);

         return output;
      }
      #endregion
   }
}
