using System;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    /// <summary>
    /// Each explicit Name matches its property name. This keeps the wire names fixed if a property
    /// is later renamed. All values, including the dates and the user list, travel as strings, so
    /// the sender and receiver must agree on their format.
    /// </summary>
    [DataContract]
    public class HttpMsg
    {
        /// <summary>
        /// http request parameter:msgtype MFPLogin/ADUserLogin/ADUserPassword
        /// </summary>
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        /// <summary>
        /// http request parameter: value
        /// </summary>
        [DataMember(Name = "Value")]
        public string Value { get; set; }

        /// <summary>
        /// http request parameter: params
        /// </summary>
        [DataMember(Name = "Params")]
        public string Params { get; set; }

        /// <summary>
        /// http request parameter: color
        /// </summary>
        [DataMember(Name = "Color")]
        public string Color { get; set; }

        /// <summary>
        /// http request parameter: start date
        /// </summary>
        [DataMember(Name = "StartDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// http request parameter: end date
        /// </summary>
        [DataMember(Name = "EndDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// http request parameter: user list
        /// </summary>
        [DataMember(Name = "UserList")]
        public string UserList { get; set; }
    }

    /// <summary>
    /// SubmitTime is a DateTime. DataContractSerializer writes its Kind, so the Local and Utc
    /// values of the same instant serialize differently.
    /// </summary>
    [DataContract]
    public class PausedPrintJob
    {
        /// <summary>
        /// Get Or Set JobID
        /// </summary>
        [DataMember]
        public string JobID { get; set; }

        /// <summary>
        /// Get Or Set UserName
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Get Or Set ComputerIp
        /// </summary>
        [DataMember]
        public string ComputerIp { get; set; }

        /// <summary>
        /// Get Or Set SubmitTime
        /// </summary>
        [DataMember]
        public DateTime SubmitTime { get; set; }

        /// <summary>
        /// Get Or Set DocumentName
        /// </summary>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// Get Or Set TotalPages
        /// </summary>
        [DataMember]
        public int TotalPages { get; set; }

        /// <summary>
        /// Get Or Set Copies
        /// </summary>
        [DataMember]
        public int Copies { get; set; }

        /// <summary>
        /// Get Or Set Color
        /// </summary>
        [DataMember]
        public string Color { get; set; }

        /// <summary>
        /// Get Or Set Duplex
        /// </summary>
        [DataMember]
        public string Duplex { get; set; }

        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        [DataMember]
        public string PaperSize { get; set; }
    }

    /// <summary>
    /// This class has no serialization attributes. If it is ever sent through
    /// DataContractSerializer, all four public properties are serialized as a plain type.
    /// </summary>
    public class BackgroundRect
    {
        /// <summary>
        /// Get Or Set X
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Get Or Set Y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Get Or Set Width
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Get Or Set Height
        /// </summary>
        public double Height { get; set; }
    }

    /// <summary>
    /// Page counts are decimal while Copies is int. A caller computing totals must convert the
    /// values before multiplying them. The explicit member names fix the wire format independently
    /// of the property names.
    /// </summary>
    [DataContract]
    public class JobDetailPlugIn
    {
        /// <summary>
        /// Get Or Set FunctionGuid
        /// </summary>
        [DataMember(Name = "FunctionGuid")]
        public string FunctionGuid { get; set; }

        /// <summary>
        /// Get Or Set JobID
        /// </summary>
        [DataMember(Name = "JobID")]
        public string JobID { get; set; }

        /// <summary>
        /// Get Or Set UserName
        /// </summary>
        [DataMember(Name = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Get Or Set PrinterIp
        /// </summary>
        [DataMember(Name = "PrinterIp")]
        public string PrinterIp { get; set; }

        /// <summary>
        /// Get Or Set LogType
        /// </summary>
        [DataMember(Name = "LogType")]
        public string LogType { get; set; }

        /// <summary>
        /// Get Or Set Status
        /// </summary>
        [DataMember(Name = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Get Or Set Duplex
        /// </summary>
        [DataMember(Name = "Duplex")]
        public string Duplex { get; set; }

        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        [DataMember(Name = "PaperSize")]
        public string PaperSize { get; set; }

        /// <summary>
        /// Get Or Set MonoPages
        /// </summary>
        [DataMember(Name = "MonoPages")]
        public decimal MonoPages { get; set; }

        /// <summary>
        /// Get Or Set ColorPages
        /// </summary>
        [DataMember(Name = "ColorPages")]
        public decimal ColorPages { get; set; }

        /// <summary>
        /// Get Or Set Copies
        /// </summary>
        [DataMember(Name = "Copies")]
        public int Copies { get; set; }

        /// <summary>
        /// Get Or Set PlugInJobId
        /// </summary>
        [DataMember(Name = "PlugInJobId")]
        public string PlugInJobId { get; set; }

        /// <summary>
        /// Get Or Set SubmitTime
        /// </summary>
        [DataMember(Name = "SubmitTime")]
        public DateTime SubmitTime { get; set; }

        /// <summary>
        /// Get Or Set IsXps
        /// </summary>
        [DataMember(Name = "IsXps")]
        public bool IsXps { get; set; }
    }
}
