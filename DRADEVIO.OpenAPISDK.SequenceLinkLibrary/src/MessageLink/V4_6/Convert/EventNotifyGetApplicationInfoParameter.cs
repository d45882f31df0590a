/*
 * Converts the NotifyGetApplicationInfo exchange between the MessageLink4_6 message types and the
 * SequenceLink SDK types. Each static method lists matching property paths in a two-column table,
 * with the message-side path in column 0 and the SDK-side path in column 1. It then creates an
 * empty target object and hands both to CopyValue.CopyTo with a direction flag. The request path
 * also carries the file stream across, outside the table.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
  /// <summary>アプリからのリクエスト、アプリへの送信メッセージクラス</summary>
  internal class EventNotifyGetApplicationInfoParameter
  {
    /// <summary>コンストラクタ</summary>
    public EventNotifyGetApplicationInfoParameter()
    {
    }

    /// <summary>MessageLinkからSDK SequenceLinkへ変換を行う(リクエスト）</summary>
    /// <param name="input">入力情報</param>
    public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo
      ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
    {
      // Request/Response間でパラメータがコピーされている
      string[,] table = 
      {
        { "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration"},
        { "DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation"},
        { "DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session"},
        { "DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User"},
        { "DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo"},
        { "DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName"},
        { "DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm"},
      };

      // The output is created here and filled only through CopyTo and the stream step below.
      DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo outputSdk =
        new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();

      // 値コピー
      CopyValue convert = new CopyValue();
      // false selects column 0 (the DevReqExt… path) as the source and column 1 as the target.
      convert.CopyTo(false, table, input, outputSdk);

      // 出力ストリーム情報のコピー
      if (input.FileStream != null)
      {
        // The same Stream object is handed over, not copied; with a null input stream, the SDK
        // request's FileStream keeps its initial value.
        outputSdk.FileStream = input.FileStream;
      }

      return outputSdk;
    }

    /// <summary>SDK SequenceLinkからMessageLinkへ変換を行う(レスポンス）</summary>
    /// <param name="input">入力情報</param>
    public static DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo
      ToResMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
    {
      // Request/Response間でパラメータがコピーされている
      string[,] table = 
      {
        { "DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result"},
        { "DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo"},
        { "DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User"},
      };

      // The response table covers only Result, RequestInfo and User, each copied from the SDK
      // response to the message property of the same name.
      DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo outputMessage =
        new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();

      // 値コピー
      CopyValue convert = new CopyValue();
      // true is passed because here the input's paths sit in column 1 and the output's in column
      // 0, the reverse of the request case.
      convert.CopyTo(true, table, input, outputMessage);

      return outputMessage;
    }
  }
}
