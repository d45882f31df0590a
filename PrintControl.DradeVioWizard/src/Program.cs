/*
 * Picks the UI language before showing the wizard: Main gets a language tag from
 * GetInstallLanguage, sets the thread's UI culture to Simplified Chinese (2052) when the tag
 * contains "Chs" and to US English (1033) otherwise, then runs FrmWizard. The tag comes from an
 * INI file under the install path stored in the registry.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Text;

namespace PrintControl.DradeVioWizard
{
    static class Program
    {
        [DllImport("kernel32")]
        public static extern long WritePrivateProfileString(string section,string key, string val,string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString( string section, string key,  string def, StringBuilder retVal,  int size,  string filePath);

        /// <summary>
        /// Shared culture LCID that stays 1033 unless Main finds "Chs".
        /// </summary>
        public static int cultureCode = 1033;//英语默认全部表示

        [STAThread]
        static void Main()
        {
            string strLang = GetInstallLanguage();
            // Contains is case-sensitive, so a tag like "chs" selects English.
            if (strLang.Contains("Chs"))
            {
                cultureCode = 2052;
            }
            else
            {
                cultureCode = 1033;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureCode);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmWizard());
        }

        public static String GetInstallLanguage()
        {
            String installPath = @"c:\program files\PrintUsage";
            RegistryKey psKey=Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PrintUsage", false);
            try
            {
                StringBuilder temp = new StringBuilder();
                installPath = psKey.GetValue("InstallPath").ToString();
                // Size 10 reads at most 9 characters, and a missing key yields "Eng".
                GetPrivateProfileString("Language", "Language", "Eng", temp, 10, installPath + @"\bin\Sysconfig.ini");
                return temp.ToString();
            }
            catch
            {
                // Any failure, such as a missing subkey or InstallPath value, falls back to "Eng".
                return "Eng";
            }
            finally
            {
                // psKey is null when the subkey does not exist.
                if (psKey != null)
                {
                    psKey.Close();
                }
            }
        }
    }
}
