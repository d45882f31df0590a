/*
 * Describes one print job as a data contract. It holds the identifiers, the origin (host, client
 * address, user), the target server and printer, and the page, copy, colour and layout values.
 * Four members are IsRequired, so deserializing a payload that lacks any of them throws instead of
 * leaving null.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class JobDetail
    {
        [DataMember(Name = "JobID")]
        public string JobID { get; set; }

        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        [DataMember(Name = "QueueName")]
        public string QueueName { get; set; }

        [DataMember(Name = "PrintServerName")]
        public string PrintServerName { get; set; }

        /// <summary>
        /// PrintServerIp has no DataMember, so inside this [DataContract] type it is neither
        /// written nor read; after deserialization it is null until code sets it.
        /// </summary>
        public string PrintServerIp { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        [DataMember(Name = "DocName")]
        public string DocName { get; set; }

        /// <summary>
        /// HostName through UserName are IsRequired: if any of these keys is missing,
        /// deserialization fails rather than leaving the property null.
        /// </summary>
        [DataMember(Name = "HostName", IsRequired = true)]
        public string HostName { get; set; }

        [DataMember(Name = "HostIPAddress", IsRequired = true)]
        public string HostIPAddress { get; set; }

        [DataMember(Name = "ClientIP", IsRequired = true)]
        public string ClientIP { get; set; }

        [DataMember(Name = "UserName", IsRequired = true)]
        public string UserName { get; set; }

        /// <summary>
        /// JobIDWindows travels under the key "JobNum", the same key the queue entry types use for
        /// their JobNum.
        /// </summary>
        [DataMember(Name = "JobNum")]
        public int JobIDWindows { get; set; }

        [DataMember(Name = "JobType")]
        public string JobType { get; set; }

        [DataMember(Name = "Copies")]
        public int Copies { get; set; }

        [DataMember(Name = "Pages")]
        public int Pages { get; set; }

        [DataMember(Name = "ColorPages")]
        public int ColorPages { get; set; }

        /// <summary>
        /// Duplex and Color are ints here, while PQueue and the FollowMe entries carry Duplex as a
        /// string.
        /// </summary>
        [DataMember(Name = "Duplex")]
        public int Duplex { get; set; }

        [DataMember(Name = "FindKeyWord")]
        public int FindKeyWord { get; set; }

        [DataMember(Name = "FindFilterKeyWord")]
        public int FindFilterKeyWord { get; set; }

        [DataMember(Name = "PageHeight")]
        public int PageHeight { get; set; }

        [DataMember(Name = "PageWidth")]
        public int PageWidth { get; set; }

        [DataMember(Name = "PageSize")]
        public string PageSize { get; set; }

        [DataMember(Name = "Color")]
        public int Color { get; set; }

        [DataMember(Name = "EcoPrint")]
        public string EcoPrint { get; set; }

        [DataMember(Name = "DriverType")]
        public string DriverType { get; set; }

        /// <summary>
        /// SubmitTime is a string; nothing here parses or checks its format.
        /// </summary>
        [DataMember(Name = "SubmitTime")]
        public string SubmitTime { get; set; }

        /// <summary>
        /// TotalSize is a 32-bit int, so values above 2,147,483,647 cannot be held.
        /// </summary>
        [DataMember(Name = "TotalSize")]
        public int TotalSize { get; set; }

        [DataMember(Name = "DataType")]
        public string DataType { get; set; }

        [DataMember(Name = "Orientation")]
        public string Orientation { get; set; }

        [DataMember(Name = "HasNInOne")]
        public int HasNInOne { get; set; }

        [DataMember(Name = "PaperSource")]
        public int PaperSource { get; set; }

        [DataMember(Name = "NInOne")]
        public int NInOne { get; set; }

        [DataMember(Name = "ActualCopies")]
        public int ActualCopies { get; set; }

        [DataMember(Name = "ActualDuplex")]
        public int ActualDuplex { get; set; }

        [DataMember(Name = "AccountSettings")]
        public string AccountSettings { get; set; }
    }
}
