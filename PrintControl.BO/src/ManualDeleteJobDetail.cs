/*
 * Names one job by its string JobID plus a MsgType, unlike DeleteJobs, which sends a list of queue
 * entries.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class ManualDeleteJobDetail
    {
        [DataMember(Name = "JobID")]
        public string JobID { get; set; }

        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }
    }
}
