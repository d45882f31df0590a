/*
 * Declares four event handler delegate types for getting, setting and notifying application info,
 * each taking the raising object as sender and an event-args type specific to that event.
 */
namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library
{
    #region Delegate
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
    #endregion
}
