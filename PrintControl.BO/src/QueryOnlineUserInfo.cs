/*
 * Carries a machine's IPAddress, MachineID and MachineName as strings; unlike most [DataContract]
 * types here, it has no MsgType.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class QueryOnlineUserInfo
    {
        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "MachineID")]
        public string MachineID { get; set; }

        [DataMember(Name = "MachineName")]
        public string MachineName { get; set; }
    }
}
