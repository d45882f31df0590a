/*
 * Message with a MsgType and a list of PFollowMeJobsShared under the key "Queue". Each entry
 * repeats every PFollowMeJobs member and adds SharePath, ShareFile, AccessUser and Password. It
 * also adds the layout values PageSize, Color, Orientation, NInOne, HasNInOne, PaperSource,
 * PageHeight and PageWidth, the job's HostName, DocName and UserName, and ActualCopies and
 * ActualDuplex.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    [DataContract]
    public class FollowMeJobsShared
    {
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        /// <summary>
        /// No initializer, so Queues is null until assigned or deserialized; a missing key and an
        /// empty list are different states.
        /// </summary>
        [DataMember(Name = "Queue")]
        public List<PFollowMeJobsShared> Queues { get; set; }
    }

    public class PFollowMeJobsShared
    {
        [DataMember(Name = "JobNum")]
        public int JobNum { get; set; }

        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        [DataMember(Name = "EnableAdv")]
        public string EnableAdv { get; set; }

        [DataMember(Name = "Copies")]
        public int Copies { get; set; }

        /// <summary>
        /// Duplex is a string while ActualDuplex below is an int, so the two cannot be compared
        /// without a conversion.
        /// </summary>
        [DataMember(Name = "Duplex")]
        public string Duplex { get; set; }

        [DataMember(Name = "EcoPrint")]
        public string EcoPrint { get; set; }

        [DataMember(Name = "PrinterIp")]
        public string PrinterIp { get; set; }

        [DataMember(Name = "IsSave")]
        public string IsSave { get; set; }

        [DataMember(Name = "TargetPrinterName")]
        public string TargetPrinterName { get; set; }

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
        /// Color is a string here, whereas JobDetail carries Color as an int.
        /// </summary>
        [DataMember(Name = "Color")]
        public string Color { get; set; }

        [DataMember(Name = "Orientation")]
        public string Orientation { get; set; }

        /// <summary>
        /// NInOne and HasNInOne are separate ints, so the flag and the count travel independently;
        /// each reads as 0 when its key is missing.
        /// </summary>
        [DataMember(Name = "NInOne")]
        public int NInOne { get; set; }

        [DataMember(Name = "HasNInOne")]
        public int HasNInOne { get; set; }

        [DataMember(Name = "PaperSource")]
        public int PaperSource { get; set; }

        /// <summary>
        /// PageHeight and PageWidth are plain ints; no unit is fixed by this type.
        /// </summary>
        [DataMember(Name = "PageHeight")]
        public int PageHeight { get; set; }

        [DataMember(Name = "PageWidth")]
        public int PageWidth { get; set; }

        [DataMember(Name = "HostName")]
        public string HostName { get; set; }

        [DataMember(Name = "DocName")]
        public string DocName { get; set; }

        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// ActualCopies sits beside Copies; both are ints, and both read as 0 when the payload
        /// omits them.
        /// </summary>
        [DataMember(Name = "ActualCopies")]
        public int ActualCopies { get; set; }

        [DataMember(Name = "ActualDuplex")]
        public int ActualDuplex { get; set; }
    }
}
