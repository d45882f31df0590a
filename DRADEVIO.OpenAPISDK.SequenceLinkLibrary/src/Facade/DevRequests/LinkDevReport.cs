using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// デバイスに実行するイベント情報をまとめたクラスです。
    /// </summary>
    public abstract class LinkDevReport : IDevReport
    {
        /// <summary>
        /// MACアドレスを保持します。
        /// </summary>
        protected string m_MacAddress;

        /// <summary>
        /// セッションIDを保持します。
        /// </summary>
        protected string m_SessionID;

        /// <summary>
        /// ＭＦＰノードを保持します。
        /// </summary>
        protected string m_MfpNode;

        /// <summary>
        /// MessageNameを保持します。
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        ///Instance化する。
        /// </summary>
        public LinkDevReport()
        {
        }

        /// <summary>
        /// SessionIDを取得する。
        /// </summary>
        public string SessionID
        {
            // This is null until a derived class sets it.
            get { return m_SessionID; }
        }

        /// <summary>
        /// MFPNodeを取得する。
        /// </summary>
        public string MfpNode
        {
            get { return m_MfpNode; }
        }

        /// <summary>
        /// OpenAPIMessageNameを取得する。
        /// </summary>
        public string OpenAPIMessageName
        {
            // Returns m_MessageName under the OpenAPIMessageName name used by IDevReport.
            get { return m_MessageName; }
        }
    }
}
