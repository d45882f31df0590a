/*
 * Message with a MsgType and a list of PQueueShared under the key "Queue". PQueueShared repeats
 * every PQueue member, BookMark included. It adds the same seventeen members that
 * PFollowMeJobsShared adds to PFollowMeJobs, from SharePath through ActualDuplex.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    /// <summary>
    /// Same wire names as PrintJobs; each queue entry also carries its share, credentials and layout.
    /// </summary>
    [DataContract]
    public class PrintJobsShared
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        /// <summary>
        /// No initializer, so Queues is null until assigned or deserialized; an empty list and a
        /// missing key are different states.
        /// </summary>
        [DataMember(Name = "Queue")]
        public List<PQueueShared> Queues { get; set; }
    }

    /// <summary>
    /// PQueueShared has no [DataContract]; each DataMember name equals its property name, so the
    /// keys match the property names.
    /// </summary>
    public class PQueueShared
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

        /// <summary>
        /// Duplex is a string here, while ActualDuplex further down is an int.
        /// </summary>
        [DataMember(Name = "Duplex")]
        public string Duplex { get; set; }

        [DataMember(Name = "EcoPrint")]
        public string EcoPrint { get; set; }

        [DataMember(Name = "IsSave")]
        public string IsSave { get; set; }

        /// <summary>
        /// Nested BookMark, null when the payload leaves it out.
        /// </summary>
        [DataMember(Name = "BookMark")]
        public BookMark BookMark { get; set; }

        [DataMember(Name = "SharePath")]
        public string SharePath { get; set; }

        [DataMember(Name = "ShareFile")]
        public string ShareFile { get; set; }

        [DataMember(Name = "AccessUser")]
        public string AccessUser { get; set; }

        [DataMember(Name = "Password")]
        public string Password { get; set; }

        [DataMember(Name = "PageSize")]
        public string PageSize { get; set; }

        /// <summary>
        /// Color is a string in this type but an int in JobDetail and JobDetailShared.
        /// </summary>
        [DataMember(Name = "Color")]
        public string Color { get; set; }

        [DataMember(Name = "Orientation")]
        public string Orientation { get; set; }

        /// <summary>
        /// NInOne and HasNInOne are ints that read as 0 when their key is missing.
        /// </summary>
        [DataMember(Name = "NInOne")]
        public int NInOne { get; set; }

        [DataMember(Name = "HasNInOne")]
        public int HasNInOne { get; set; }

        [DataMember(Name = "PaperSource")]
        public int PaperSource { get; set; }

        [DataMember(Name = "PageHeight")]
        public int PageHeight { get; set; }

        [DataMember(Name = "PageWidth")]
        public int PageWidth { get; set; }

        /// <summary>
        /// HostName, DocName and UserName are optional here, unlike the IsRequired HostName and
        /// UserName of JobDetail.
        /// </summary>
        [DataMember(Name = "HostName")]
        public string HostName { get; set; }

        [DataMember(Name = "DocName")]
        public string DocName { get; set; }

        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        [DataMember(Name = "ActualCopies")]
        public int ActualCopies { get; set; }

        [DataMember(Name = "ActualDuplex")]
        public int ActualDuplex { get; set; }
    }
}
