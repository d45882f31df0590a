namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library
{
    /// <summary> 
    /// The event handler of the event of the DevExt [NotifyCompleteSetApplicationInfo] event.
    /// </summary>
    /// 
    /// <remarks>
    /// <para>Describes the event handler of the event of the DevExt [NotifyCompleteSetApplicationInfo] event.</para>
    /// </remarks>
    /// 
    /// <param name="sender">The event source.</param>
    /// <param name="e">The event's information.</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
