namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// Delegate of WebServiceAccessInfoStoreRequest
	/// </summary>
	public delegate void WebServiceAccessInfoStoreRequestEventHandler(object sender, WebServiceAccessInfoStoreRequestEventArgs e);
}
