/*
 * Performs the device side of a register or delete run on one printer. PreconditionCheck tests
 * that the device accepts a TCP connection, DeleteApplications removes each of the product's
 * application numbers, and SetApplications builds an XML file from two settings rows and registers
 * it. Each public step returns a one-item list from Result: Success when its error text is null,
 * and Error with that text otherwise. Device requests go through Send, which turns refusals and
 * exceptions into a logged reason instead of throwing. The constructor sets the SDK's client port
 * from the .config file before any step can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;
using log4net;
using PrintControl.Business;
using PrintControl.Common;
using PrintControl.Entity;

namespace PrintControl.DradeVio
{
    /// <summary>
    /// Registers and deletes the product's device applications on one printer through the SDK
    /// (StoreWebServiceAccessInfo.Send with the printer's admin password).
    /// </summary>
    public class KMHelper
    {
        /// <summary>How long PreconditionCheck waits for the device to accept a connection.</summary>
        public static int ConnectTimeout = 5000;

        /// <summary>
        /// The device address, used by the TCP check and by every SDK request.
        /// </summary>
        private readonly string printerIP;
        private readonly string adminPassword;
        private readonly ILog log = LogManager.GetLogger("DradeVio");

        public KMHelper(string printerIP, string adminPassword)
        {
            this.printerIP = printerIP;
            this.adminPassword = adminPassword;
            // A fresh SysConfig reads DevicePort on each construction. A value of 0, a missing key
            // or a non-number leaves the SDK's port unchanged, while a value such as 50001
            // replaces it.
            int devicePort = new SysConfig().DevicePort;
            if (devicePort > 0)
            {
                // This port is set on the SDK's static client, not on this instance, so it also
                // holds for later requests made through other KMHelper objects.
                SDKServicePointManager.Client.Port = devicePort;
            }
        }

        /// <summary>
        /// Checks that the device answers on the port the SDK sends to. Always one result.
        /// </summary>
        public List<SetupResultInfo> PreconditionCheck()
        {
            string error = null;
            int port = 0;
            try
            {
                // Reading the port the SDK will use makes the check test the same endpoint the
                // later requests go to. If this read throws, the message shows port 0.
                port = SDKServicePointManager.Client.Port;
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult connecting = client.BeginConnect(printerIP, port, null, null);
                    // WaitOne returns false when no connection completes within ConnectTimeout ms,
                    // which is 5000 unless changed. Disposing the client then abandons the pending
                    // connect.
                    if (!connecting.AsyncWaitHandle.WaitOne(ConnectTimeout))
                    {
                        error = string.Format("No answer within {0} ms.", ConnectTimeout);
                    }
                    else
                    {
                        // EndConnect rethrows a refused or failed connect, and the catch turns it
                        // into the error text.
                        client.EndConnect(connecting);
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            // Any failure gets the printer and port put in front of it. For example, a timeout
            // reads: The printer X does not answer on port 50001: No answer within 5000 ms.
            if (error != null)
            {
                error = string.Format("The printer {0} does not answer on port {1}: {2}", printerIP, port, error);
            }
            return Result(SetupFunctionName.PreconditionCheck, error);
        }

        /// <summary>
        /// Deletes the product's applications from the device.
        /// </summary>
        public List<SetupResultInfo> DeleteApplications()
        {
            List<string> errors = new List<string>();
            // Each number gets its own Delete request, and one failure does not stop the others.
            // The reasons are joined with spaces into one error, so the step is Success only when
            // every request was accepted.
            foreach (int applicationNo in Constant.DradeVioApplicationNos)
            {
                StoreWebServiceAccessInfo request = new StoreWebServiceAccessInfo();
                request.ApplicationNo = applicationNo;
                request.OperationType = OperationType.Delete;
                string error = Send(request);
                if (error != null)
                {
                    errors.Add(string.Format("Application {0}: {1}", applicationNo, error));
                }
            }
            return Result(SetupFunctionName.DeleteApplications, errors.Count == 0 ? null : string.Join(" ", errors));
        }

        /// <summary>
        /// Registers the product's application with its file, which carries the FTP server and
        /// the notify mail settings.
        /// </summary>
        public List<SetupResultInfo> SetApplications()
        {
            string error;
            try
            {
                // CreateApplicationFile runs inside the try, so a missing setting or a database
                // error becomes this step's Error text rather than an exception. The stream stays
                // open until Send has returned.
                using (MemoryStream file = new MemoryStream(CreateApplicationFile()))
                {
                    StoreWebServiceAccessInfo request = new StoreWebServiceAccessInfo();
                    request.ApplicationNo = Constant.DradeVioApplicationNo;
                    request.OperationType = OperationType.Register;
                    request.FileName = Constant.DradeVioApplicationFileName;
                    request.FileStream = file;
                    error = Send(request);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return Result(SetupFunctionName.SetApplications, error);
        }

        /// <summary>
        /// The application file: UTF-8 XML with the FTP server and the notify mail.
        /// </summary>
        private static byte[] CreateApplicationFile()
        {
            // The two rows are read over separate connections. FTPServer must have F1, and
            // NotifyMail must have both F1 and F2; otherwise the throw below ends up in the catch
            // of SetApplications.
            SettingsEntity ftp = OptionBLL.GetSettingByF0(Constant.SettingFTPServer);
            SettingsEntity notify = OptionBLL.GetSettingByF0(Constant.SettingNotifyMail);
            if (ftp == null || string.IsNullOrEmpty(ftp.F1))
            {
                throw new InvalidOperationException("The FTP server setting is missing.");
            }
            if (notify == null || string.IsNullOrEmpty(notify.F1) || string.IsNullOrEmpty(notify.F2))
            {
                throw new InvalidOperationException("The notify mail setting is missing.");
            }
            // The root element holds an FTPServer element with the FTP row's F1 as its text, and a
            // NotifyMail element carrying the mail row's F1 and F2 as attributes. XDocument
            // escapes the values.
            XDocument document = new XDocument(
                new XElement("DradeVioApplication",
                    new XElement("FTPServer", ftp.F1),
                    new XElement("NotifyMail", new XAttribute("F1", notify.F1), new XAttribute("F2", notify.F2))));
            // UTF8Encoding(false) adds no byte order mark, and XDocument.ToString writes no XML
            // declaration, so the bytes start with the root element.
            return new UTF8Encoding(false).GetBytes(document.ToString());
        }

        /// <summary>
        /// Sends the request; null when the device accepted it, else the reason.
        /// </summary>
        private string Send(StoreWebServiceAccessInfo request)
        {
            try
            {
                // True means the device accepted the request. On false, the SDK's NACK error text
                // is used when it reports one, else a fixed text, and either one is logged as a
                // warning.
                if (request.Send(printerIP, adminPassword))
                {
                    return null;
                }
                string reason = request.HasNackError && request.NackError != null
                    ? request.NackError.ToString() : "The device refused the request.";
                log.Warn(string.Format("Printer {0}: {1} of application {2} refused: {3}",
                    printerIP, request.OperationType, request.ApplicationNo, reason));
                return reason;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their stack and returned as their message, so callers
                // get a reason string and never an exception from here.
                log.Error(string.Format("Printer {0}: {1} of application {2} failed.",
                    printerIP, request.OperationType, request.ApplicationNo), ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Callers take a list per step, so one outcome is wrapped in a list. A null error means
        /// Success, and SetupResultInfo stores the null as an empty string.
        /// </summary>
        private static List<SetupResultInfo> Result(SetupFunctionName function, string error)
        {
            return new List<SetupResultInfo> {
                new SetupResultInfo(function, error == null ? SetupResult.Success : SetupResult.Error, error)
            };
        }
    }
}
