/*
 * Command-line tool for both sides of the SDK. In server mode it runs a LinkServer on the given
 * port and, unless a third argument is given, answers the four device events by printing and
 * accepting them. In register or delete mode it sends one StoreWebServiceAccessInfo to a device,
 * the same request KMHelper sends, and sets the exit code from the result. Any other arguments
 * print the usage and return 2.
 */
using System;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace SdkExample
{
    /// <summary>
    /// server PORT [nohandlers]: answers the devices' requests and prints what arrived (Enter ends).
    /// register|delete DEVICE DEVICEPORT PASSWORD NO [FILE]: registers or deletes an application.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length >= 2 && args[0] == "server")
            {
                LinkServer server = new LinkServer();
                server.Port = int.Parse(args[1]);
                // Any third argument, whatever its text, leaves all four handlers unattached.
                if (args.Length < 3)
                {
                    server.WebServiceAccessInfoRequest += (s, e) =>
                    {
                        Console.WriteLine("GetApplicationInfo from {0} ({1}), user {2}", e.IPAddress, e.MacAddress, e.Request.UserName);
                        e.Response.Result = true;
                        // The reply carries a fixed web service address as UTF-8 text in its file
                        // stream.
                        e.Response.FileStream = new MemoryStream(Encoding.UTF8.GetBytes("http://127.0.0.1:8080/PrintControl/WebService"));
                    };
                    server.WebServiceAccessInfoNotify += (s, e) =>
                    {
                        Console.WriteLine("NotifyGetApplicationInfo from {0}, user {1}", e.IPAddress, e.Request.UserName);
                        e.Response.Result = true;
                        e.Response.WebServiceAccessInfoRequestType = WebServiceAccessInfoRequestType.NotRequired;
                    };
                    server.WebServiceAccessInfoStoreRequest += (s, e) =>
                    {
                        Console.WriteLine("NotifySetApplicationInfo from {0}: {1}", e.IPAddress, e.Request.OperationType);
                        e.Response.Result = true;
                    };
                    server.WebServiceAccessInfoStoreNotify += (s, e) =>
                        Console.WriteLine("NotifyCompleteSetApplicationInfo from {0}: state {1}", e.IPAddress, e.Report.GetStateInfo);
                }
                server.StartService();
                Console.WriteLine("LinkServer listening on port {0}; end with Enter", server.Port);
                // ReadLine returns null when standard input is closed or empty. The server then
                // keeps running until the process is killed, instead of stopping at once.
                if (Console.In.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
                // Reached after Enter; disposing releases the server before the program exits with
                // 0.
                server.Dispose();
                return 0;
            }
            if (args.Length >= 5 && (args[0] == "register" || args[0] == "delete"))
            {
                // The SDK's client port is set before the request is sent, as KMHelper does, so
                // Send goes to DEVICEPORT. A non-numeric DEVICEPORT or NO makes int.Parse throw
                // before the try below.
                SDKServicePointManager.Client.Port = int.Parse(args[2]);
                StoreWebServiceAccessInfo request = new StoreWebServiceAccessInfo();
                request.ApplicationNo = int.Parse(args[4]);
                request.OperationType = args[0] == "register" ? OperationType.Register : OperationType.Delete;
                // A sixth argument attaches that file under its bare file name; without one, the
                // request carries no file.
                if (args.Length > 5)
                {
                    request.FileName = Path.GetFileName(args[5]);
                    request.FileStream = File.OpenRead(args[5]);
                }
                try
                {
                    // Arguments 1 and 3 are the device address and its password, the same pair
                    // KMHelper passes. True prints accepted and exits 0. False prints the NACK
                    // description and exits 1, and an exception also exits 1.
                    bool result = request.Send(args[1], args[3]);
                    Console.WriteLine(result ? "accepted" : "refused: " + request.NackError.Description);
                    return result ? 0 : 1;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                    return 1;
                }
            }
            Console.Error.WriteLine("usage: SdkExample server PORT [nohandlers] | register DEVICE DEVICEPORT PASSWORD NO FILE | delete DEVICE DEVICEPORT PASSWORD NO");
            return 2;
        }
    }
}
