namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// delegate of SetApplicationInfoNotify
	/// </summary>
	public delegate void NotifySetApplicationInfoEventHandler(object sender, NotifySetApplicationInfoEventArgs e);
}
