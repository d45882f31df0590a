/*
 * Defines two message shapes that share the members MsgType, Document, ServerName, JobID and
 * PrinterName. DserverToClientpro adds a ProjectList of ProjectItem entries, and each ProjectItem
 * holds only a ProjectName. JobID is a string here, not a number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public  class DserverToClients
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Document")]
        public string Document { get; set; }

        [DataMember(Name = "ServerName")]
        public string ServerName { get; set; }

        [DataMember(Name = "JobID")]
        public string JobID { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }
    }

    [DataContract]
    public class DserverToClientpro
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "Document")]
        public string Document { get; set; }

        [DataMember(Name = "ServerName")]
        public string ServerName { get; set; }

        [DataMember(Name = "JobID")]
        public string JobID { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        /// <summary>
        /// ProjectList has no initializer; it is null when the payload leaves it out.
        /// </summary>
        [DataMember(Name = "ProjectList")]
        public List<ProjectItem> ProjectList { get; set; }
    }

    /// <summary>
    /// ProjectItem has no [DataContract]; its single DataMember name equals the property name.
    /// </summary>
    public class ProjectItem
    {
        [DataMember(Name = "ProjectName")]
        public string ProjectName { get; set; }
    }
}
