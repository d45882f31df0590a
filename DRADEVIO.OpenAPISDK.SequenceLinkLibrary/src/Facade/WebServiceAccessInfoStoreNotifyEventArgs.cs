/*
 * Event arguments for the completion report of a set-application-info operation. The sender's
 * address data and function version go to the base class, and the raw report is exposed wrapped in
 * a WebServiceAccessInfoStoreNotify.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	public class WebServiceAccessInfoStoreNotifyEventArgs : LinkDevRequestEventArgs
	{
		#region メンバー
		private WebServiceAccessInfoStoreNotify m_Report;

		#endregion

		#region コンストラクタ

		public WebServiceAccessInfoStoreNotifyEventArgs(
			string ipAddress
			,string macAddress
			, IF.Common.FunctionVersionNS.FunctionVersion functionVersion
			, RptNotifyCompleteSetApplicationInfo report
			)
			: base( ipAddress, macAddress, functionVersion )
		{
			// The wrapper is built once here and Report has no setter, so every handler sees this
			// same instance.
			m_Report = new WebServiceAccessInfoStoreNotify(report);
		}
		#endregion

		#region プロパティ

		public WebServiceAccessInfoStoreNotify Report
		{
			get { return m_Report; }
		}
		#endregion
	}
}
