/*
 * Message with a MsgType and a list of PQueue entries under the key "Queue". Each entry identifies
 * a job by QueueName, JobId, FunctionGuid and JobNum and its printer by PrinterIp and PrinterName.
 * It also carries the settings EnableAdv, Copies, Duplex, EcoPrint and IsSave, and a nested
 * BookMark.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class  PrintJobs
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Queue")]
        public List<PQueue> Queues { get; set; }
    }

    public  class PQueue
    {
        [DataMember(Name = "QueueName")]
        public string QueueName { get; set; }

        [DataMember(Name = "JobId")]
        public string JobId { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        [DataMember(Name = "JobNum")]
        public int JobNum { get; set; }

        [DataMember(Name = "PrinterIp")]
        public string PrinterIp { get; set; }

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

        [DataMember(Name = "IsSave")]
        public string IsSave { get; set; }

        /// <summary>
        /// BookMark is a nested object and stays null when the payload omits it, so check it before
        /// reading its AuditDetail list.
        /// </summary>
        [DataMember(Name = "BookMark")]
        public BookMark BookMark { get; set; }
    }
}
