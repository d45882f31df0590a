namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// delegate of GetApplicationInfoNotify
	/// </summary>
	public delegate void NotifyGetApplicationInfoEventHandler(object sender, NotifyGetApplicationInfoEventArgs e);
}
