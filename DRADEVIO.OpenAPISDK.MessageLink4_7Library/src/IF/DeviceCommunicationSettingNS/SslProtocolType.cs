using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Provides fields that represent security protocols.
	/// </summary>
	///
	/// <remarks>
	/// <para>
	/// Provides fields that represent security protocols.
	/// </para>
	/// </remarks>
	[Flags]
	public enum SslProtocolType
	{
		/// <summary>
		/// SSL 3.0
		/// </summary>
		Ssl3 = 1 << 0,
		
		/// <summary>
		/// TLS 1.0
		/// </summary>
		Tls = 1 << 1,
		
		/// <summary>
		/// TLS 1.1
		/// </summary>
		Tls11 = 1 << 2,
		
		/// <summary>
		/// TLS 1.2
		/// </summary>
		Tls12 = 1 << 3,
	}
}
