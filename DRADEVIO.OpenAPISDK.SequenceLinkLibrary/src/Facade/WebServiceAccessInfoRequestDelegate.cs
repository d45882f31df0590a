namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// Delegate of WebServiceAccessInfoRequest
	/// </summary>
	public delegate void WebServiceAccessInfoRequestEventHandler(object sender, WebServiceAccessInfoRequestEventArgs e);
}
