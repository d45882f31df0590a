/*
 * Event arguments for requests that reach the Link library from other applications. The abstract
 * base turns the Link-side function version, whose fields arrive as strings, into the common
 * library's numeric form before passing it to the common base. The Web service access info
 * subclass wraps the received ReqGetApplicationInfo in a request object and pairs it with an empty
 * response for the handler to fill.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
  /// <summary>
  /// 各アプリケーションからのリクエストを受信したことを伝える抽象クラス
  /// </summary>
  public abstract class LinkDevRequestEventArgs : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DevRequestEventArgs
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="ipAddress">送信元IPアドレス</param>
    /// <param name="functionVersion">要求元機能バージョン</param>
    public LinkDevRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
      :base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
    {
    }

    /// <summary>機能バージョン変換処理</summary>
    /// <param name="source">変換前データ</param>
    /// <returns>変換後データ</returns>
    private static DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion ToFunctionVersion(FunctionVersion source)
    {
      // This runs inside the base constructor call, so a null version aborts construction of the
      // event args with ArgumentNullException.
      if (source == null)
      {
        throw new System.ArgumentNullException("source");
      }

      DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion functionVersion = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion();
      // ApplicationType, Major and Minor must be decimal integer strings, because int.Parse throws
      // on null or non-numeric text. The enum cast accepts any integer: for example "3" becomes
      // the value 3 whether or not it names a member.
      functionVersion.ApplicationType = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)int.Parse(source.ApplicationType);
      functionVersion.Major = int.Parse(source.Major);
      functionVersion.Minor = int.Parse(source.Minor);
      // Special is copied as it is, without parsing.
      functionVersion.Special = source.Special;

      return functionVersion;
    }
  }

  /// <summary>
  /// アプリケーションからのWebサービスアクセス情報の要求を受信したことを伝えるクラス
  /// </summary>
  public class WebServiceAccessInfoRequestEventArgs : LinkDevRequestEventArgs
  {
    /// <summary>
    /// Request
    /// </summary>
    private DevRequests.WebServiceAccessInfoRequest m_Request;
    /// <summary>
    /// Response
    /// </summary>
    private DevRequests.WebServiceAccessInfoResponse m_Response;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="ipAddress">送信元IPアドレス</param>
    /// <param name="functionVersion">要求元機能バージョン</param>
    /// <param name="request">受信したリクエスト</param>
    public WebServiceAccessInfoRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo request)
      :base(ipAddress, macAddress, functionVersion)
    {
      // The request is wrapped once here and the response starts empty, so every property read
      // returns these same two objects.
      this.m_Request = new DevRequests.WebServiceAccessInfoRequest(request);
      this.m_Response = new DevRequests.WebServiceAccessInfoResponse();
    }

    /// <summary>
    /// Request
    /// </summary>
    /// <value>Request を取得します。</value>
    public DevRequests.WebServiceAccessInfoRequest Request
    {
      get
      {
        return this.m_Request;
      }
    }

    /// <summary>
    /// Response
    /// </summary>
    /// <value>Respose を取得します。</value>
    public DevRequests.WebServiceAccessInfoResponse Response
    {
      get
      {
        return this.m_Response;
      }
    }

  }
}
