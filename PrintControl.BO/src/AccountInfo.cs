using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    /// <summary>
    /// Serialized through DataContractSerializer. Only members marked DataMember travel, so a new
    /// property needs the attribute or it is silently dropped.
    /// </summary>
    [DataContract]
    public class AccountInfo
    {
        /// <summary>
        /// Get Or Set UserName
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Get Or Set UserID
        /// </summary>
        [DataMember]
        public int UserID { get; set; }

        /// <summary>
        /// Get Or Set UserFullName
        /// </summary>
        [DataMember]
        public string UserFullName { get; set; }

        /// <summary>
        /// Get Or Set UserPassword
        /// </summary>
        [DataMember]
        public string UserPassword { get; set; }

        /// <summary>
        /// Get Or Set CardId
        /// </summary>
        [DataMember]
        public string CardId { get; set;}

        /// <summary>
        /// Get Or Set MfpLoginId
        /// </summary>
        [DataMember]
        public string MfpLoginId { get; set; }

        /// <summary>
        /// Get Or Set Balance
        /// </summary>
        [DataMember]
        public decimal Balance { get; set; }

        /// <summary>
        /// Get Or Set BalanceColor
        /// </summary>
        [DataMember]
        public decimal BalanceColor{get;set;}

        /// <summary>
        /// Get Or Set AclFunction
        /// </summary>
        [DataMember]
        public AclFunction AclFunction { get; set; }

        /// <summary>
        /// Get Or Set PagesSummary
        /// </summary>
        [DataMember]
        public PagesSummary PagesSummary { get; set; }

        /// <summary>
        /// Get Or Set UnitPrices
        /// </summary>
        [DataMember]
        public List<UnitPrice> UnitPrices { get; set; }
    }

    /// <summary>
    /// This class has no DataContract attribute, so DataContractSerializer ignores its DataMember
    /// attributes and serializes every public read/write property. Adding DataContract would switch
    /// it to opt-in and could change which members appear on the wire. Each flag is a string, not a
    /// bool, so callers must agree on its literal values.
    /// </summary>
    public class AclFunction
    {
        /// <summary>
        /// Get Or Set ColorPrint
        /// </summary>
        [DataMember]
        public string ColorPrint { get; set; }

        /// <summary>
        /// Get Or Set MonoPrint
        /// </summary>
        [DataMember]
        public string MonoPrint { get; set; }

        /// <summary>
        /// Get Or Set ColorCopy
        /// </summary>
        [DataMember]
        public string ColorCopy { get; set; }

        /// <summary>
        /// Get Or Set MonoCopy
        /// </summary>
        [DataMember]
        public string MonoCopy { get; set; }

        /// <summary>
        /// Get Or Set Scan
        /// </summary>
        [DataMember]
        public string Scan { get; set; }

        /// <summary>
        /// Get Or Set Fax
        /// </summary>
        [DataMember]
        public string Fax { get; set; }
    }

    /// <summary>
    /// This class has no DataContract attribute, so, as with AclFunction, every public read/write
    /// property is serialized and the DataMember attributes have no effect. The counts are decimal,
    /// so fractional page values pass through unchanged.
    /// </summary>
    public class PagesSummary
    {
        /// <summary>
        /// Get Or Set ColorPrint
        /// </summary>
        [DataMember]
        public decimal  ColorPrint { get; set; }

        /// <summary>
        /// Get Or Set MonoPrint
        /// </summary>
        [DataMember]
        public decimal MonoPrint { get; set; }

        /// <summary>
        /// Get Or Set ColorCopy
        /// </summary>
        [DataMember]
        public decimal ColorCopy { get; set; }

        /// <summary>
        /// Get Or Set MonoCopy
        /// </summary>
        [DataMember]
        public decimal MonoCopy { get; set; }

        /// <summary>
        /// Get Or Set MonoScan
        /// </summary>
        [DataMember]
        public decimal MonoScan { get; set; }

        /// <summary>
        /// Get Or Set ColorScan
        /// </summary>
        [DataMember]
        public decimal ColorScan { get; set; }

        /// <summary>
        /// Get Or Set MonoFax
        /// </summary>
        [DataMember]
        public decimal MonoFax { get; set; }

        /// <summary>
        /// Get Or Set ColorFax
        /// </summary>
        [DataMember]
        public decimal ColorFax { get; set; }
    }

    /// <summary>
    /// This class is also serialized as a plain type, with every public property included. Entries
    /// in UnitPrices are keyed by PaperSize by convention only. Nothing here prevents two entries
    /// with the same size, so lookups must decide how to handle duplicates.
    /// </summary>
    public class UnitPrice
    {
        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        [DataMember]
        public string PaperSize { get; set; }

        /// <summary>
        /// Get Or Set ColorUnitPrice
        /// </summary>
        [DataMember]
        public decimal ColorUnitPrice { get; set; }

        /// <summary>
        /// Get Or Set MonoUnitPrice
        /// </summary>
        [DataMember]
        public decimal MonoUnitPrice { get; set; }

        /// <summary>
        /// Get Or Set PaperUnitPrice
        /// </summary>
        [DataMember]
        public decimal PaperUnitPrice { get; set; }
    }
}
