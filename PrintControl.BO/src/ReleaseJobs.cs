/*
 * Message with a MsgType and a list of PReleaseQueue under the key "Queue". PReleaseQueue has
 * exactly the members and keys of PDeleteQueue: JobNum, FunctionGuid and PrinterName.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class ReleaseJobs
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Queue")]
        public List<PReleaseQueue> Queues { get; set; }
    }

    public class PReleaseQueue
    {
        [DataMember(Name = "JobNum")]
        public int JobNum { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }
    }
}
