/*
 * Holds the get-application-info request as a device request. The constructor sets the message
 * name and calls Parse, which copies the node, device ID and user name/GUID into fields and keeps
 * the original as BaseObject. ToReqGetApplicationInfo rebuilds a request from those fields, so
 * setter changes to UserName or GUID appear in the rebuilt copy but not in BaseObject.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// デバイスリクエスト（DevReqExtGetApplicationInfo）
    /// </summary>
    public class WebServiceAccessInfoRequest : LinkDevRequest
    {
        #region Member
        /// <summary>
        /// ユーザー情報（GUID）
        /// </summary>
        private string m_GUID;

        /// <summary>
        /// ユーザー情報(ユーザー名)
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// 元となったWebServiceアクセス情報取得リクエスト
        /// </summary>
        private SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo m_BaseObject;
        #endregion

        #region Constructor
        /// <summary>
        /// リクエストクラスを生成します。
        /// </summary>
        /// <param name="request">要求</param>
        public WebServiceAccessInfoRequest(SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo request)
        {
            m_MessageName = "DevReqExtGetApplicationInfo";
            // Parse throws ArgumentNullException for a null request, so construction fails with
            // it.
            Parse(request);
        }
        #endregion

        #region Function
        /// <summary>
        /// WebServiceアクセス情報取得リクエストを返す関数
        /// </summary>
        /// <returns>要求</returns>
        public SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqGetApplicationInfo()
        {
            // Parse does not store FunctionVersion and it is left unset here. The rebuilt request
            // therefore carries null for it even when the source had one; only BaseObject keeps
            // the original value.
            SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo req = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();

            req.DeviceInformation = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.DeviceInformation();
            // The nested objects are always created, even when the source lacked them. Their
            // values are then whatever the base-class fields hold.
            req.DeviceInformation.DeviceID = m_MacAddress;

            req.ApplicationRegistration = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ApplicationRegistration();
            req.ApplicationRegistration.Node = m_MfpNode;

            req.User = new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.User();
            req.User.Name = m_UserName;
            req.User.GUID = m_GUID;

            return req;
        }

        /// <summary>
        /// WebServiceアクセス情報取得リクエストを解析し、プロパティをセットする。
        /// </summary>
        /// <param name="source">要求</param>
        /// <exception cref="System.ArgumentNullException">dest or source が null の場合にスローされる</exception>
        public void Parse(SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo source)
        {
            // Rejects null before storing anything, leaving previous field values intact.
            if (null == source) throw new ArgumentNullException("source");

            // 元となった要求を保持する
            m_BaseObject = source;

            // null かどうかで、所属判定し、処理する
            // 不値がないようにチェック
            if (null != source.ApplicationRegistration)
            {
                // Missing sections are skipped rather than cleared. A second Parse with no User
                // keeps the user name and GUID from the first.
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (null != source.DeviceInformation)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (null != source.User)
            {
                m_UserName = source.User.Name;
                m_GUID = source.User.GUID;
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// ユーザー情報（GUID）取得または設定する
        /// </summary>
        public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }

        /// <summary>
        /// ユーザー情報(ユーザー名)取得または設定する
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// 元となった要求を取得する
        /// </summary>
        public SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo BaseObject
        {
            // The same instance that was given to Parse, not a clone.
            get { return m_BaseObject; }
        }
        #endregion
    }
}
