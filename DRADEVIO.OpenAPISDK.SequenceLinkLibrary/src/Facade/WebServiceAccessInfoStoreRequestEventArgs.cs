/*
 * Event arguments for an incoming set-application-info request. The raw request is wrapped for
 * reading, and an empty response object is created alongside it so a handler can fill in the
 * reply.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	public class WebServiceAccessInfoStoreRequestEventArgs : LinkDevRequestEventArgs
	{
		#region メンバー
		private WebServiceAccessInfoStoreRequest m_Request;
		private WebServiceAccessInfoStoreResponse m_Response;


		#endregion

		#region コンストラクタ

		public WebServiceAccessInfoStoreRequestEventArgs(
			string ipAddress
			,string macAddress
			, IF.Common.FunctionVersionNS.FunctionVersion functionVersion
			,ReqNotifySetApplicationInfo request
			)
			: base(ipAddress,macAddress, functionVersion)
		{
			m_Request = new WebServiceAccessInfoStoreRequest(request);
			// Created empty here and exposed without a setter, so a handler must change this
			// instance, not replace it, for its answer to be visible through Response.
			m_Response = new WebServiceAccessInfoStoreResponse();

		}


		#endregion

		#region プロパティ

		public WebServiceAccessInfoStoreRequest Request
		{
			get { return m_Request; }
		}

		public WebServiceAccessInfoStoreResponse Response
		{
			get { return m_Response; }
		}
		#endregion

	}
}
