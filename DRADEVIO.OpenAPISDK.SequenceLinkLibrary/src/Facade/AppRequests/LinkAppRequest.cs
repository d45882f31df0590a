/*
 * Base class for requests that an app sends through the Link side. Each instance starts with its
 * own client protocol object, whose function version is already marked as the Link application
 * type. It exposes the message name, the protocol and the Nack state as read-only properties,
 * which subclasses fill through the protected fields.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
  /// <summary>
  /// アプリからのリクエストを表す抽象クラス
  /// </summary>
  public abstract class LinkAppRequest : IAppRequest
  {
    /// <summary>Nack情報</summary>
    protected NackError m_NackError;

    /// <summary>Messageの名称を表すフォーマット文字列</summary>
    protected string m_MessageName;

    /// <summary>OpenAPIにおけるクライアントの最上位の通信規約</summary>
    protected OpenAPIClientProtocol m_ClientProtocol;

    /// <summary>Nackエラーを持っているかどうか</summary>
    protected bool m_HasNackError;

	/// <summary>
	/// コンストラクタ
	/// </summary>
    public LinkAppRequest()
    {
      this.m_ClientProtocol = new OpenAPIClientProtocol();
      // This runs before any subclass constructor body, so every derived request already carries
      // the Link application type.
      this.m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Link;
      // m_NackError is left null here, so NackError returns null while this flag is false.
      this.m_HasNackError = false;
    }

    /// <summary>Nack情報取得</summary>
    public NackError NackError
    {
      get
      {
        return this.m_NackError;
      }
    }

    /// <summary>OpenAPI Messageの名称を取得する</summary>
    /// <value>OpenAPI Messageの名称</value>
    public string OpenAPIMessageName
    {
      get
      {
        return this.m_MessageName;
      }
    }

    /// <summary>
    /// OpenAPI SDKが使用する通信プロトコル
    /// </summary>
    /// <value>通信規約</value>
    public OpenAPIClientProtocol ClientProtocol
    {
      get
      {
        return this.m_ClientProtocol;
      }
    }

    /// <summary>Nackエラーを持っているか</summary>
    /// <value>true:Nackエラーを持っている false:Nackエラーを持っていない</value>
    public bool HasNackError
    {
      get
      {
        return m_HasNackError;
      }
    }
  }
}
