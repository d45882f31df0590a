namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library
{
    /// <summary> 
    /// The event handler of the [DevExt Get Application Info] event.
    /// </summary>
    /// 
    /// <remarks>
    /// <para>Describes the event handler of the [DevExt Get Application Info] event.</para>
    /// </remarks>
    /// 
    /// <param name="sender">The event source.</param>
    /// <param name="e">The event's information.</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
}
