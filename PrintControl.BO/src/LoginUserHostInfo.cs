/*
 * Login message holding UserName, Password, HostIP, HostName and MsgType as strings under
 * identical keys. None of them is IsRequired, so a missing key deserializes as null.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class LoginUserHostInfo
    {
        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "Password")]
        public string Password { get; set; }

        [DataMember(Name = "HostIP")]
        public string HostIP { get; set; }

        [DataMember(Name = "HostName")]
        public string HostName { get; set; }

        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }
    }
}
