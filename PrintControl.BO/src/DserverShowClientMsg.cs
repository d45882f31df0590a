/*
 * Defines two client messages. DserverShowClientMsg carries a title, body, link and FunctionGuid.
 * DserverClientAuditMsg wraps a list of ClientAuditResultMsg, each with a title, body, AuditBy,
 * PrintBy and FunctionGuid.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public  class DserverShowClientMsg
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Body travels under the key "Info", not "Body".
        /// </summary>
        [DataMember(Name = "Info")]
        public string Body { get; set; }

        /// <summary>
        /// LinkUrl maps to the key "Link".
        /// </summary>
        [DataMember(Name = "Link")]
        public string LinkUrl { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }
    }

    [DataContract]
    public class DserverClientAuditMsg
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; } //命令类型 

        /// <summary>
        /// No initializer, so AuditMsgList is null until set or deserialized.
        /// </summary>
        [DataMember(Name = "AuditMsgList")]
        public List<ClientAuditResultMsg> AuditMsgList { get; set; }
    }

    [DataContract]
    public class ClientAuditResultMsg
    {
        [DataMember(Name = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Same "Info" key for Body as in DserverShowClientMsg.
        /// </summary>
        [DataMember(Name = "Info")]
        public string Body { get; set; }

        [DataMember(Name = "AuditBy")]
        public string AuditBy { get; set; }

        [DataMember(Name = "PrintBy")]
        public string PrintBy { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }
    }
}
