/*
 * Wraps a notify-get-application-info request as a device request. The constructor names the
 * message and calls Parse. Parse copies the node, device ID, user, get-state flag, file name,
 * stream and session ID out of the incoming request into fields, and keeps the request itself as
 * BaseObject. ToReqNotifyGetApplicationInfo later builds a new request from those fields. Changes
 * made through the setters in between therefore appear in the rebuilt request, while BaseObject
 * stays the object first passed in.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    /// <summary>
    /// DevReqExtNotifyGetApplicationInfo（WebServiceAccessInfoNotifyRequest）
    /// </summary>
    public class WebServiceAccessInfoNotifyRequest : LinkDevRequest
    {
        #region Member
        /// <summary>
        /// WebServiceアクセスするか
        /// </summary>
        private bool m_WebServiceAccessInfoRequestResult;

        /// <summary>
        /// ユーザー情報（GUID）
        /// </summary>
        private string m_GUID;

        /// <summary>
        /// ユーザー情報(ユーザー名)
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// ファイル名
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// 署名付きフォームファイルのバイナリストリーム
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// 元となった要求
        /// </summary>
        private SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo m_BaseObject;
        #endregion

        #region Constructor
        /// <summary>
        /// リクエストクラスを生成します。
        /// </summary>
        /// <param name="request">要求</param>
        public WebServiceAccessInfoNotifyRequest(SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo request)
        {
            // The message name identifies this request kind to the base class. A null request
            // makes Parse throw, so construction fails with ArgumentNullException.
            m_MessageName = "DevReqExtNotifyGetApplicationInfo";
            Parse(request);
        }
        #endregion

        #region Function
        /// <summary>
        /// WebServiceアクセス情報取得リクエストを返す関数
        /// </summary>
        /// <returns>要求</returns>
        public virtual SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqNotifyGetApplicationInfo()
        {
            // Each nested object is created new here, so the result shares no DeviceInformation,
            // ApplicationRegistration, User or Session instance with BaseObject. Only the strings
            // and the Stream reference are shared.
            SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo req = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();

            req.DeviceInformation = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.DeviceInformation();
            req.DeviceInformation.DeviceID = m_MacAddress;

            req.ApplicationRegistration = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ApplicationRegistration();
            req.ApplicationRegistration.Node = m_MfpNode;

            // The same OAPConvert.ONOFF helper that Parse uses turns the stored bool back into the
            // request's form. A request parsed without GetStateInfo is rebuilt from the default
            // false.
            req.GetStateInfo = CommonLibrary.Facade.OAPConvert.ONOFF(m_WebServiceAccessInfoRequestResult);

            req.User = new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.User();
            req.User.Name = m_UserName;
            req.User.GUID = m_GUID;

            req.FileName = m_FileName;
            // theSignedForm is not taken from the parsed request. It is always a new content ID
            // from CommonLibrary.ContentIDCreater for a fixed argument, so any value the source
            // carried is dropped.
            req.theSignedForm = CommonLibrary.ContentIDCreater.CreateContentID("ipAddress");
            // The same Stream object is handed on, not copied, so its position and lifetime are
            // shared with whoever set it.
            req.FileStream = m_FileStream;

            req.Session = new SequenceLinkLibrary.IF.Common.SessionNS.Session();
            // Parse stores source.Session.ID in the base-class field m_SessionID when a Session is
            // present. This line reads the base-class SessionID property.
            req.Session.ID = SessionID;

            return req;
        }

        /// <summary>
        /// WebServiceアクセス情報取得リクエストを解析し、プロパティをセットする。
        /// </summary>
        /// <param name="source">要求</param>
        /// <exception cref="System.ArgumentNullException">dest or source が null の場合にスローされる</exception>
        public virtual void Parse(SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo source)
        {
            // A null request is rejected before anything is stored, so the failed call leaves
            // earlier field values as they were.
            if (null == source) throw new ArgumentNullException("source");

            // 元となった要求を保持する
            m_BaseObject = source;

            // null かどうかで、所属判定し、処理する
            // 不値がないようにチェック
            if (null != source.ApplicationRegistration)
            {
                // Each nested section is read only when present. A missing section leaves the
                // matching field at its previous value rather than clearing it: null at first, or
                // whatever an earlier Parse set.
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

            // 不値かどうかのチェックしない
            // 空白をチェック
            if (null != source.GetStateInfo)
            {
                // When GetStateInfo is null the flag keeps its prior value, which is false on a
                // new object.
                m_WebServiceAccessInfoRequestResult = CommonLibrary.Facade.OAPConvert.ONOFF(source.GetStateInfo);
            }

            // Unlike the nested sections, file name and stream are overwritten unconditionally. A
            // source without them sets both fields to null.
            m_FileName = source.FileName;
            m_FileStream = source.FileStream;
            if (null != source.Session)
            {
                m_SessionID = source.Session.ID;
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// 元となった要求を取得する
        /// </summary>
        public SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo BaseObject
        {
            // Returns the exact object given to Parse, not a copy, so later edits made through the
            // setters are not reflected in it.
            get { return m_BaseObject; }
        }

        /// <summary>
        /// WebServiceアクセスするか取得する
        /// </summary>
        public bool WebServiceAccessInfoRequestResult
        {
            // Read-only: this flag changes only through Parse.
            get { return m_WebServiceAccessInfoRequestResult; }
        }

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
        /// 署名付きフォームファイルのバイナリストリームの取得または設定する
        /// </summary>
        public Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        /// <summary>
        /// ファイル名の取得または設定する
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
        #endregion
    }
}
