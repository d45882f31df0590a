namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// Delegate for WebServiceAccessInfoStoreNotify
	/// </summary>
	public delegate void WebServiceAccessInfoStoreNotifyEventHandler(object sender, WebServiceAccessInfoStoreNotifyEventArgs e);
}
