/*
 * Runs the set-application-info sequence for the 4.5 message link. SetApplicationInfo converts the
 * SDK request into the message request and replaces its function version with the one from the
 * main controller's communication setting. It then sends the request through MainControlManager
 * and turns the returned message status into the SDK status. AddErrorInfo does that last step,
 * copying a total status other than "1" and each error entry that converts.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS;
using MessageDataStatusInfoNS = DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Sequence
{
    /// <summary>
    /// シーケンス処理を実行します
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// メインコントローラー
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントローラー</param>
        public Sequence(MainControlManager main)
        {
            // The controller supplies both the device communication setting and the send call used
            // by SetApplicationInfo.
            m_Main = main;
        }

        /// <summary>
        /// Merges a message-layer status into the SDK status. A null status, or one whose
        /// TotalStatus is "1", leaves the SDK status unchanged. Example: a message with TotalStatus
        /// "2" and two error entries, of which only one converts, yields TotalStatus "2" and one
        /// error in the list.
        /// </summary>
        private void AddErrorInfo(MessageDataStatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            if (null != messageStatusInfo && "1" != messageStatusInfo.TotalStatus)
            {
                // TotalStatus is copied even when the device sends no error list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (null != messageStatusInfo.ErrorInfoList && null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The list is created only when the message carries an error collection, and
                    // an existing list is kept and appended to.
                    if (null == sequenceStatusInfo.ErrorInfoList) sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                    foreach (DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo x in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Each entry gets a new target object. AToB fills it through the ref
                        // parameter and reports whether the copy worked.
                        object xClient = new IF.StatusInfoNS.StatusErrorInfo();
                        if (new Convert.CopyValue().AToB(x, ref xClient))
                        {
                            // Entries that AToB could not convert are skipped. Converted ones are
                            // added as clones, so the list holds its own objects.
                            sequenceStatusInfo.ErrorInfoList.Add(((IF.StatusInfoNS.StatusErrorInfo)xClient).Clone());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定リクエスト
        /// </summary>
        public override StatusInfo SetApplicationInfo(ReqSetApplicationInfo reqSetApplicationInfo)
        {
            // Logs the method name with the base-class log info before any conversion.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            /// ***ReqSetApplicationInfoをAppReqExtSetApplicationInfoに変換***
            AppReqExtSetApplicationInfo appReqExtSetApplicationInfo = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);

            ///*** FunctionVersionを書き換える処理 ***
            appReqExtSetApplicationInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /// ***呼び出し***
            ///接続用クラスのAppReqExtSetApplicationInfoを呼び出す
            AppResExtSetApplicationInfo appResExtSetApplicationInfo = new AppResExtSetApplicationInfo();
            // A new status object is built for each call, so nothing carries over between calls.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // The result starts as "1" and only changes when the device reports a failing status.
            sequenceStatusInfo.TotalStatus = "1";
            // The send returns the message-layer status, which AddErrorInfo folds into the result.
            MessageDataStatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtSetApplicationInfo(appReqExtSetApplicationInfo, ref appResExtSetApplicationInfo);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
            // When the send returns a null status, this object comes back with TotalStatus still
            // "1" and no error list.
            return sequenceStatusInfo;
        }
    }
}
