namespace PrintControl.Common
{
    /// <summary>
    /// Fixed names and numbers shared by the wizard and the device helper.
    /// </summary>
    public static class Constant
    {
        /// <summary>Settings row (F0) holding the FTP server in F1.</summary>
        public const string SettingFTPServer = "FTPServer";

        /// <summary>Settings row (F0) holding the notify mail in F1 and F2.</summary>
        public const string SettingNotifyMail = "NotifyMail";

        /// <summary>The application number the product registers on a device.</summary>
        public const int DradeVioApplicationNo = 1;

        /// <summary>The product's application numbers, all deleted before a register.</summary>
        public static readonly int[] DradeVioApplicationNos = { DradeVioApplicationNo };

        /// <summary>The name of the application file sent with a register.</summary>
        public const string DradeVioApplicationFileName = "DradeVioApplication.xml";
    }
}
