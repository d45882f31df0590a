using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    /// <summary>
    /// PrintUsage is required. Deserializing input without it throws a SerializationException
    /// instead of leaving the property null.
    /// </summary>
    [DataContract]
    public class AgentData
    {
        [DataMember(IsRequired = true)]
        public PrintUsage PrintUsage { get; set; }
    }
    /// <summary>
    /// This class has no DataContract attribute, so its DataMember attributes, including
    /// IsRequired, are ignored. All public properties are serialized as a plain type, and a missing
    /// member does not raise an error.
    /// </summary>
    public class PrintUsage
    {
        [DataMember(IsRequired = true)]
        public string Validate { get; set;}

        [DataMember(IsRequired = true)]
        public string RequestType { get; set;}

        [DataMember(IsRequired = false)]
        public List<PrintLog> PrintLogs { get; set; }
    }

    /// <summary>
    /// DataContract takes precedence over Serializable for DataContractSerializer, so only the
    /// DataMember properties are used. Required members must be present or deserialization fails.
    /// FileType and ComputerIP are optional. SubmitTime is a string in "yyyy-MM-dd HH:mm:ss" form,
    /// for example "2000-01-02 13:04:05", and is not parsed here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrintLog
    {
        /// <summary>
        /// Get Or Set User
        /// </summary>
        [DataMember(IsRequired = true)]
        public string User { get; set; }

        /// <summary>
        /// Get Or Set Computer
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Computer { get; set; }

        /// <summary>
        /// Get Or Set PrinterName
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PrinterName { get; set; }

        /// <summary>
        /// Get Or Set Document
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Document { get; set; }

        /// <summary>
        /// Get Or Set PagesPrinted
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal PagesPrinted { get; set; }

        /// <summary>
        /// Get Or Set Copies
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal Copies { get; set; }

        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PaperSize { get; set; }

        /// <summary>
        /// Get Or Set Color
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Color { get; set; }

        /// <summary>
        /// Get Or Set Duplex
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Duplex { get; set; }

        /// <summary>
        /// Get Or Set SubmitTime C#时间格式 yyyy-mm-dd hh:mm:ss
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SubmitTime { get; set; }

        /// <summary>
        /// Get Or Set FileType
        /// </summary>
        [DataMember]
        public string FileType { get; set; }

        /// <summary>
        /// Get Or Set ComputerIP
        /// </summary>
         [DataMember]
        public string ComputerIP { get; set; }
    }

    /// <summary>
    /// This class has no serialization attributes. Unlike PrintLog, its page counts and Copies are
    /// int, so decimal values from PrintLog must be converted when it is filled.
    /// </summary>
    public class BOPrintLog
    {
        /// <summary>
        /// Get Or Set JobId
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// Get Or Set UserName
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Get Or Set UserFullName
        /// </summary>
        public string UserFullName { get; set; }

        /// <summary>
        /// Get Or Set GroupName
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Get Or Set PrinterName
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Get Or Set ServerName
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Get Or Set Computer
        /// </summary>
        public string Computer { get; set; }

        /// <summary>
        /// Get Or Set IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// Get Or Set DocumentName
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Get Or Set ImageFileName
        /// </summary>
        public string ImageFileName { get; set; }

        /// <summary>
        /// Get Or Set ColorPages
        /// </summary>
        public int ColorPages { get; set; }

        /// <summary>
        /// Get Or Set MonoPages
        /// </summary>
        public int MonoPages { get; set; }

        /// <summary>
        /// Get Or Set Copies
        /// </summary>
        public int Copies { get; set; }

        /// <summary>
        /// Get Or Set TotalCost
        /// </summary>
        public decimal TotalCost { get; set; }

        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        public string PaperSize { get; set; }

        /// <summary>
        /// Get Or Set Duplex
        /// </summary>
        public string Duplex { get; set; }

        /// <summary>
        /// Get Or Set Status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Get Or Set SubmitTime
        /// </summary>
        public DateTime SubmitTime { get; set; }

    }
}
