/*
 * Holds a server's name, type and port as a data contract, with each member serialized under its
 * own property name.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class ServerInfo
    {
        [DataMember(Name = "ServerName")]
        public string ServerName { get; set; }
        [DataMember(Name = "ServerType")]
        public string ServerType { get; set; }

        [DataMember(Name = "ServerPort")]
        public int ServerPort { get; set; }
    }

}
