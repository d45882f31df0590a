using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Indicates the types of the SSL protocol.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Specify Ssl3 as the SSL protocol.
        /// </summary>
        Ssl3 = 1,
        /// <summary>
        /// Specify TLS 1.0 as the SSL protocol.
        /// </summary>
        Tls = 2,
        /// <summary>
        /// Specify TLS 1.1 as the SSL protocol.
        /// </summary>
        Tls11 = 4,
        /// <summary>
        /// Specify TLS 1.2 as the SSL protocol.
        /// </summary>
        Tls12 = 8
    }
}
