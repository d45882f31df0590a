/*
 * Job description with the same members, keys and IsRequired flags as JobDetail up to NInOne, but
 * without ActualCopies, ActualDuplex and AccountSettings. Numeric members left out of a payload
 * deserialize as 0 and strings as null, so an omitted count looks like a real zero.
 */
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class JobDetailShared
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
        /// Not a DataMember, so PrintServerIp is skipped by serialization and is null after
        /// deserialization; only code can set it.
        /// </summary>
        public string PrintServerIp { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        [DataMember(Name = "DocName")]
        public string DocName { get; set; }

        /// <summary>
        /// IsRequired on this and the next three members: a payload missing HostName,
        /// HostIPAddress, ClientIP or UserName fails to deserialize.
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
        /// JobIDWindows is read from and written to the "JobNum" key.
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

        [DataMember(Name = "Duplex")]
        public int Duplex { get; set; }

        /// <summary>
        /// FindKeyWord and FindFilterKeyWord are ints with no meaning fixed in this type; absent
        /// keys read as 0.
        /// </summary>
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

        [DataMember(Name = "SubmitTime")]
        public string SubmitTime { get; set; }

        [DataMember(Name = "TotalSize")]
        public int TotalSize { get; set; }

        [DataMember(Name = "DataType")]
        public string DataType { get; set; }

        [DataMember(Name = "Orientation")]
        public string Orientation { get; set; }

        /// <summary>
        /// HasNInOne and NInOne are separate ints, so the flag and the count travel independently.
        /// </summary>
        [DataMember(Name = "HasNInOne")]
        public int HasNInOne { get; set; }

        [DataMember(Name = "PaperSource")]
        public int PaperSource { get; set; }

        [DataMember(Name = "NInOne")]
        public int NInOne { get; set; }
    }
}
