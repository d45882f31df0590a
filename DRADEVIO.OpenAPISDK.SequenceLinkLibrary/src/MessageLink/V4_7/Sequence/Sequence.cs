using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageLink4_7Library;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Sequence
{
    /// <summary>
    /// Sequence for MessageLink.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MessageLink Main instance.
        /// </summary>
        private MainControlManager m_Main = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Instance of Main object.</param>
        public Sequence(MainControlManager main)
        {
            m_Main = main;
        }
        
        /// <summary>
        /// The device's total status is copied when it is other than "1", and its errors when it
        /// also supplies an error list. In every other case the sequence status is left exactly as
        /// the caller prepared it.
        /// </summary>
        private void AddErrorInfo(MessageLink4_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
                                  ref SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            if (messageStatusInfo                   != null &&
                messageStatusInfo.TotalStatus       != "1")
            {
                // The device's total status replaces the caller's preset value, so a reported
                // error always carries the device's own code.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            if (messageStatusInfo                   != null &&
                messageStatusInfo.TotalStatus       != "1" &&
                messageStatusInfo.ErrorInfoList     != null &&
                messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only on first need, so entries from repeated calls go
                    // into the same list.
                    sequenceStatusInfo.ErrorInfoList = new SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    Object dst = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // An entry that CopyValue cannot convert is skipped without any error. The
                    // returned list can therefore be shorter than the device's list.
                    if (new Convert.CopyValue().AToB(errorInfo, ref dst))
                    {
                        sequenceStatusInfo.ErrorInfoList.Add(
                            ((SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)dst).Clone());
                    }
                }
            }
        }

        #region IStatusInfo Member

        /// <summary>
        ///     Send a SetApplicationInfo message directly to the specified device.
        /// </summary>
        /// <param name="reqSetApplicationInfo">
        ///     Parameter.
        /// </param>
        public override IF.StatusInfoNS.StatusInfo SetApplicationInfo(
                IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                           m_MFPLogInfo);

            MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo request =
                Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);

            // The version always comes from the configured communication setting, even if the
            // caller's request holds a different one. It must be set after conversion, because
            // ToReqMessage does not fill it in.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            MessageLink4_7Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo result =
                new MessageLink4_7Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

            SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo status =
                new SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();

            // This stays "1" when the device returns no status or returns "1". AddErrorInfo
            // changes it only when the device reports an error.
            status.TotalStatus = "1";

            // Only the returned status info is examined here.
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(request, ref result), ref status);

            return status;
        }

        #endregion
    }
}
