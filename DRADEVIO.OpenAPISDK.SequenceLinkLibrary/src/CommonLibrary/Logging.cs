using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// The device a trace line is about.
    /// </summary>
    public class MFPLogInfo
    {
        public string IPAddress { get; set; }
    }

    /// <summary>
    /// The SDK's log: trace lines are written when the output type is 2 or more, fatal ones when
    /// it is 1 or more, to sdk.log in the output folder (or the diagnostics trace without one);
    /// the file starts over once it passes its maximum size.
    /// </summary>
    public static class SDKTrace
    {
        private static readonly object s_Lock = new object();
        private static int s_OutputType;
        private static string s_OutputFolder;
        private static int s_MaxSize;

        public static void Configure(int outputType, string outputFolder, int maxSize)
        {
            s_OutputType = outputType;
            s_OutputFolder = outputFolder;
            s_MaxSize = maxSize;
        }

        public static void Trace(string message, MFPLogInfo info)
        {
            Write((int)LogLevel.Trace, "TRACE", message, info);
        }

        public static void Fatal(string message, MFPLogInfo info)
        {
            Write((int)LogLevel.Fatal, "FATAL", message, info);
        }

        private static void Write(int level, string kind, string message, MFPLogInfo info)
        {
            if (s_OutputType < level)
            {
                return;
            }
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3}", DateTime.Now, kind, info == null ? "" : info.IPAddress, message);
            if (string.IsNullOrEmpty(s_OutputFolder))
            {
                System.Diagnostics.Trace.WriteLine(line);
                return;
            }
            lock (s_Lock)
            {
                string path = Path.Combine(s_OutputFolder, "sdk.log");
                if (s_MaxSize > 0 && File.Exists(path) && new FileInfo(path).Length > s_MaxSize)
                {
                    File.Delete(path);
                }
                File.AppendAllText(path, line + Environment.NewLine);
            }
        }
    }
}
