/*
 * Message with a MsgType and a list of PFollowMeJobs under the key "Queue". Each entry names a job
 * by JobNum, FunctionGuid and PrinterName and adds the settings EnableAdv, Copies, Duplex,
 * EcoPrint, PrinterIp, IsSave and TargetPrinterName.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class FollowMeJobs
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Queue")]
        public List<PFollowMeJobs> Queues { get; set; }
    }

    /// <summary>
    /// Unlike PQueue, it has no QueueName, JobId or BookMark and adds TargetPrinterName. Duplex,
    /// EcoPrint and IsSave are strings, while Copies is an int that reads as 0 when absent.
    /// </summary>
    public class PFollowMeJobs
    {
        [DataMember(Name = "JobNum")]
        public int JobNum { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        [DataMember(Name = "EnableAdv")]
        public string EnableAdv { get; set; }

        [DataMember(Name = "Copies")]
        public int Copies { get; set; }

        [DataMember(Name = "Duplex")]
        public string Duplex { get; set; }

        [DataMember(Name = "EcoPrint")]
        public string EcoPrint { get; set; }

        [DataMember(Name = "PrinterIp")]
        public string PrinterIp { get; set; }

        [DataMember(Name = "IsSave")]
        public string IsSave { get; set; }

        [DataMember(Name = "TargetPrinterName")]
        public string TargetPrinterName { get; set; }
    }
}
