using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Base class of the sequences for each function version.
    /// </summary>
    internal abstract class SequenceManager
    {
        /// <summary>
        /// Message for a method that the function version does not support.
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// Log information of the device.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SequenceManager()
        {
        }

        /// <summary>
        ///     Send a SetApplicationInfo message directly to the specified device.
        /// </summary>
        /// <param name="reqSetApplicationInfo">
        ///     Parameter.
        /// </param>
        public virtual IF.StatusInfoNS.StatusInfo SetApplicationInfo(
                IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            // Each function-version subclass overrides only the calls it supports. Calling this on
            // a version that lacks it throws SDKLibraryNotSupportedException.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// Sets the log information of the device.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // This is write-only. Subclasses pass m_MFPLogInfo to their traces, so set it before
            // the first call.
            set
            {
                m_MFPLogInfo = value;
            }
        }
    }
}
