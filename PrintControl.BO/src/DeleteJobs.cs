/*
 * Message with a MsgType and a list of PDeleteQueue entries, each naming a job by JobNum,
 * FunctionGuid and PrinterName. Queues is read and written under the singular key "Queue", not
 * "Queues".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
   public  class DeleteJobs
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Queue")]
        public List<PDeleteQueue> Queues { get; set; }
    }

    public class PDeleteQueue
    {
        [DataMember(Name = "JobNum")]
        public int JobNum { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }
    }
}
