/*
 * Request message holding only a UserName and a MsgType; each is null when omitted.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class GetCardIdDetail
    {
        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }
    }
}
