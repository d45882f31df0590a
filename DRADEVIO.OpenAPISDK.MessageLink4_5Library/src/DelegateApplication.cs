namespace DRADEVIO.OpenAPISDK.MessageLink4_5Library
{
    /// <summary>
    /// Getアプリ情報完了イベント用デリゲート。
    /// </summary>
    /// <param name="sender">イベント発行モジュール。</param>
    /// <param name="e">DevExt Getアプリ情報完了イベントの情報。</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);

    /// <summary>
    /// Notify Setアプリ情報完了イベント用デリゲート。
    /// </summary>
    /// <param name="sender">イベント発行モジュール。</param>
    /// <param name="e">Notify DevExt Setアプリ情報完了イベントの情報。</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);

    /// <summary>
    /// Notify Getアプリ情報完了イベント用デリゲート。
    /// </summary>
    /// <param name="sender">イベント発行モジュール。</param>
    /// <param name="e">Notify DevExt Getアプリ情報完了イベントの情報。</param>
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);

    /// <summary>
    /// Notify Setアプリ情報完了イベント用デリゲート。
    /// </summary>
    /// <param name="sender">イベント発行モジュール。</param>
    /// <param name="e">Notify DevExt Setアプリ情報完了イベントの情報。</param>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);


}
