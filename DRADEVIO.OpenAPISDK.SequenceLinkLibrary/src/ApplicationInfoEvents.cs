using System;
using ReqGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using ResGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using ReqNotifyGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using ResNotifyGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using ReqNotifySetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using ResNotifySetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using RptNotifyCompleteSetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    #region 定義
    /// <summary>
    /// 取得し終わった時の（第一引数）コールバックのためのデレゲート
    /// </summary>
    public delegate void GetApplicationInfoEventHandler(object sender, GetApplicationInfoEventArgs e);

    /// <summary>
    /// 取得し終わった時の（第一引数）コールバックのためのデレゲート
    /// </summary>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, NotifyCompleteSetApplicationInfoEventArgs e);
    #endregion

    #region Class
    #region GetApplicationInfoEventArgs
    /// <summary>
    /// 取得し終わった時の（第二引数）コールバック
    /// </summary>
    public class GetApplicationInfoEventArgs : EventArgs
    {
        #region Member
        /// <summary>
        /// MFPのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// スキーマの機能毎に定められたバージョンの情報を示します
        /// </summary>
        public FunctionVersion FunctionVersion;

        /// <summary>
        /// 要求したリクエスト
        /// </summary>
        public ReqGetApplicationInfoNS.ReqGetApplicationInfo Request;

        /// <summary>
        /// 得られたレスポンス
        /// </summary>
        public ResGetApplicationInfoNS.ResGetApplicationInfo Response;
        #endregion
    }
    #endregion
    #region NotifyGetApplicationInfoEventArgs
    /// <summary>
    /// 取得し終わった時の（第二引数）コールバック
    /// </summary>
    public class NotifyGetApplicationInfoEventArgs : EventArgs
    {
        #region Member
        /// <summary>
        /// MFPのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// スキーマの機能毎に定められたバージョンの情報を示します
        /// </summary>
        public FunctionVersion FunctionVersion;

        /// <summary>
        /// 要求したリクエスト
        /// </summary>
        public ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo Request;

        /// <summary>
        /// 得られたレスポンス
        /// </summary>
        public ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo Response;
        #endregion
    }
    #endregion
    #region NotifySetApplicationInfoEventArgs
    /// <summary>
    /// 取得し終わった時の（第二引数）コールバック
    /// </summary>
    public class NotifySetApplicationInfoEventArgs : EventArgs
    {
        #region Member
        /// <summary>
        /// MFPのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// スキーマの機能毎に定められたバージョンの情報を示します
        /// </summary>
        public FunctionVersion FunctionVersion;

        /// <summary>
        /// 要求したリクエスト
        /// </summary>
        public ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo Request;

        /// <summary>
        /// 得られたレスポンス
        /// </summary>
        public ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo Response;
        #endregion
    }
    #endregion
    #region NotifyCompleteSetApplicationInfoEventArgs
    /// <summary>
    /// 取得し終わった時の（第二引数）コールバック
    /// </summary>
    public class NotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        #region Member
        /// <summary>
        /// MFPのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// スキーマの機能毎に定められたバージョンの情報を示します
        /// </summary>
        public FunctionVersion FunctionVersion;

        /// <summary>
        /// 得られたレポート
        /// </summary>
        public RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo Report;
        #endregion
    }
    #endregion
    #endregion
}
