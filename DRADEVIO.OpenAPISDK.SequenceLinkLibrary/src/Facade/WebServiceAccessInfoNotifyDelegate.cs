namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// Delegate for WebServiceAccessInfoNotify
	/// </summary>
	public delegate void WebServiceAccessInfoNotifyEventHandler(object sender, WebServiceAccessInfoNotifyEventArgs e);
}
