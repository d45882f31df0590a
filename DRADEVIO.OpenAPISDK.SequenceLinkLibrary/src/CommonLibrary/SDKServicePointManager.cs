/*
 * Holds the SDK's process-wide defaults in five static setting objects, one per concern, whose
 * public fields any code can read and change. The readonly fields only fix which object each name
 * points to. A change made through one of them is therefore seen by every later reader in the
 * process.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Setting
{
    /// <summary>
    /// Process-wide settings of the SDK: the port the server listens on, the port and timeout a
    /// request goes to the device with, the log, and the OpenAPI login and version.
    /// </summary>
    public static class SDKServicePointManager
    {
        public static readonly ServerSetting Server = new ServerSetting();
        public static readonly ClientSetting Client = new ClientSetting();
        public static readonly LogSetting Log = new LogSetting();
        public static readonly AuthenticationSetting OpenAPIAuthentication = new AuthenticationSetting();
        public static readonly VersionSetting OpenAPIVersion = new VersionSetting();

        public class ServerSetting
        {
            /// <summary>
            /// Server and client both default to port 50001, so the listening side and the sending
            /// side agree unless one of them is changed.
            /// </summary>
            public int Port = 50001;
            public bool Ssl;
            public int ReceiveTimeout = 60000;
            public int KeepAliveTimeout = 60000;
            public string CertificateFilePath;
            public bool ClientCertificateRequired;
            public bool UseProxy;
        }

        public class ClientSetting
        {
            public int Port = 50001;
            public bool Ssl;
            public int RequestTimeout = 60000;
            public Uri ProxyUri;
            public NetworkCredential ProxyCredentials;
        }

        public class LogSetting
        {
            public LogLevel LogLevel = LogLevel.None;
            public string OutputDirectory;
            /// <summary>
            /// 1024 * 1024 is 1,048,576.
            /// </summary>
            public int MaxFileSize = 1024 * 1024;
        }

        public class AuthenticationSetting
        {
            /// <summary>
            /// Password has no default and stays null until it is set.
            /// </summary>
            public string LoginName = "admin";
            public string Password;
        }

        public class VersionSetting
        {
            public int Major = 1;
            public int Minor = 0;
        }
    }

    /// <summary>
    /// None is 0, so a LogSetting left at its default holds the lowest of the three values.
    /// </summary>
    public enum LogLevel
    {
        None = 0,
        Fatal = 1,
        Trace = 2,
    }
}
