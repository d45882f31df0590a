using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// The category of an application; the value is the application type number the device uses
    /// in a function version ("13" for Link).
    /// </summary>
    public enum ApplicationType
    {
        Undefined = 0,
        Link = 13,
    }

    public interface IOpenAPIServer
    {
        int LoadApplicationSettingInfos(String directoryPath);
        ApplicationType ApplicationType { get; }
        int Port { get; set; }
        bool Ssl { get; set; }
        bool IsStarted { get; }
        void StartService();
        void StopService();
    }

    public interface IAppRequest
    {
        NackError NackError { get; }
        bool HasNackError { get; }
        string OpenAPIMessageName { get; }
    }

    public interface IDevRequest
    {
        string SessionID { get; }
        string MfpNode { get; }
        string OpenAPIMessageName { get; }
    }

    public interface IDevReport
    {
        string SessionID { get; }
        string MfpNode { get; }
        string OpenAPIMessageName { get; }
    }

    public interface IDevResponse
    {
        bool Result { get; set; }
        string ErrorMessage { get; set; }
        string OpenAPIMessageName { get; }
    }

    /// <summary>
    /// The reason a device gave for refusing a request.
    /// </summary>
    public class NackError
    {
        public NackError(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; private set; }

        public string Description { get; private set; }

        public override string ToString()
        {
            return Code + ": " + Description;
        }
    }

    /// <summary>
    /// A function version: the application type and its version number.
    /// </summary>
    public class FunctionVersion
    {
        public ApplicationType ApplicationType { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public string Special { get; set; }
    }

    /// <summary>
    /// What every request from a device carries to its handler: the device's IP and MAC address
    /// and the function version it spoke.
    /// </summary>
    public abstract class DevRequestEventArgs : EventArgs
    {
        protected DevRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
        {
            IPAddress = ipAddress;
            MacAddress = macAddress;
            FunctionVersion = functionVersion;
        }

        public string IPAddress { get; private set; }
        public string MacAddress { get; private set; }
        public FunctionVersion FunctionVersion { get; private set; }
    }

    /// <summary>
    /// What every report from a device carries to its handler.
    /// </summary>
    public abstract class DevReportEventArgs : DevRequestEventArgs
    {
        protected DevReportEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
            : base(ipAddress, macAddress, functionVersion)
        {
        }
    }

    /// <summary>
    /// How an application request talks to the device; by default in the newest function version.
    /// </summary>
    public class OpenAPIClientProtocol
    {
        public OpenAPIClientProtocol()
        {
            FunctionVersion = new FunctionVersion { Major = 4, Minor = 7 };
        }

        public FunctionVersion FunctionVersion { get; private set; }
    }

    /// <summary>
    /// The ON/OFF convention of the messages: "1" is ON (true), "2" is OFF (false).
    /// </summary>
    public static class OAPConvert
    {
        public static string ONOFF(bool value)
        {
            return value ? "1" : "2";
        }

        public static bool ONOFF(string value)
        {
            return value == "1";
        }
    }

}
