using System.Configuration;

namespace PrintControl.Common
{
    /// <summary>
    /// The program's settings, read from its .config file (appSettings ProductName and
    /// DevicePort, connection string PrintControl).
    /// </summary>
    public class SysConfig
    {
        /// <summary>
        /// The product the program is installed for; picks the window icon. PrintUsage when the
        /// .config file does not say.
        /// </summary>
        public string ProductName
        {
            get
            {
                string name = ConfigurationManager.AppSettings["ProductName"];
                return string.IsNullOrEmpty(name) ? "PrintUsage" : name;
            }
        }

        /// <summary>
        /// The port the devices take application requests on (appSettings DevicePort); 0 when the
        /// .config file does not say, which keeps the SDK's own.
        /// </summary>
        public int DevicePort
        {
            get
            {
                int port;
                return int.TryParse(ConfigurationManager.AppSettings["DevicePort"], out port) ? port : 0;
            }
        }

        /// <summary>
        /// The product database's connection string (Npgsql format).
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["PrintControl"];
                if (setting == null || string.IsNullOrEmpty(setting.ConnectionString))
                {
                    throw new ConfigurationErrorsException("The connection string \"PrintControl\" is missing from the program's .config file.");
                }
                return setting.ConnectionString;
            }
        }
    }
}
