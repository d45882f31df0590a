// STAND-IN: the command line of the device stand-in (see Device.cs).
using System;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 3 || (args.Length == 4 && args[0] == "listen"))
            {
                int offset = args.Length - 3;
                Device device = new Device(args[offset], int.Parse(args[offset + 1]), args[offset + 2], Console.Out);
                device.Start();
                Console.WriteLine("device stand-in listening on {0}:{1}; end with Enter or Ctrl+C", args[offset], args[offset + 1]);
                if (Console.In.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
                device.Stop();
                return 0;
            }
            if (args.Length >= 4 && args[0] == "send")
            {
                string minor = args.Length > 4 ? args[4] : "7";
                OpenAPIHttpMessage reply = Device.Send(args[1], int.Parse(args[2]), args[3], minor, "00:11:22:33:44:55", 10000);
                Console.WriteLine(reply.Xml);
                if (reply.File != null)
                {
                    Console.WriteLine("file: " + Encoding.UTF8.GetString(reply.File));
                }
                return 0;
            }
            Console.Error.WriteLine("usage: DeviceStandIn listen <address> <port> <admin password>");
            Console.Error.WriteLine("       DeviceStandIn send <LinkServer address> <port> GetApplicationInfo|NotifyGetApplicationInfo|NotifySetApplicationInfo|NotifyCompleteSetApplicationInfo [minor version 5|6|7]");
            return 2;
        }
    }
}
