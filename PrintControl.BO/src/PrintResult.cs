using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrintControl.BO
{
    /// <summary>
    /// Result is a string, so the sender and receiver must agree on the literal values that mean
    /// success or failure.
    /// </summary>
    [DataContract]
    public class PrintResult
    {
        /// <summary>
        /// Get Or Set JobId
        /// </summary>
         [DataMember(Name = "JobId")]
        public string JobId { get; set; }

        /// <summary>
         /// Get Or Set Result
        /// </summary>
         [DataMember(Name = "Result")]
        public string Result { get; set; }
    }

    /// <summary>
    /// Copies is decimal here but int in JobDetailPlugIn. Values are converted when moving between
    /// the two. PaperInfo holds one entry per paper size and color combination, each with its own
    /// PagesCount.
    /// </summary>
    [DataContract]
    public class PrintInfo
    {
        /// <summary>
        /// Get Or Set PaperInfo
        /// </summary>
        [DataMember(Name = "PaperInfo")]
        public List<PaperInfo> PaperInfo { get; set; }

        /// <summary>
        /// Get Or Set Duplex
        /// </summary>
        [DataMember(Name = "Duplex")]
        public string Duplex { get; set; }

        /// <summary>
        /// Get Or Set Copies
        /// </summary>
        [DataMember(Name = "Copies")]
        public decimal Copies { get; set; }
    }

    /// <summary>
    /// Color and PagesCount describe a single group of pages. For example, 3 colour A4 pages and 5
    /// mono A4 pages become two entries with PagesCount 3 and 5.
    /// </summary>
    [DataContract]
    public class PaperInfo
    {
        /// <summary>
        /// Get Or Set PaperSize
        /// </summary>
        [DataMember(Name = "PaperSize")]
        public string PaperSize { get; set; }

        /// <summary>
        /// Get Or Set Color
        /// </summary>
        [DataMember(Name = "Color")]
        public string Color { get; set; }

        /// <summary>
        /// Get Or Set PagesCount
        /// </summary>
        [DataMember(Name = "PagesCount")]
        public decimal PagesCount { get; set; }
    }


    /// <summary>
    /// The MsgType on the outer message and the one on Reprintmsg are separate fields. Both are
    /// serialized, and nothing here keeps them equal.
    /// </summary>
    [DataContract]
    public class RePrintJob
    {
        /// <summary>
        /// Get Or Set MsgType
        /// </summary>
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }
        
        /// <summary>
        /// Get Or Set Reprintmsg
        /// </summary>
        [DataMember(Name = "Reprintmsg")]
        public RePrintMsg Reprintmsg { get; set; }
    }

    [DataContract]
    public class RePrintMsg
    {
        /// <summary>
        /// Get Or Set MsgType
        /// </summary>
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        /// <summary>
        /// Get Or Set PrinterName
        /// </summary>
        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        /// <summary>
        /// Get Or Set ImgFileName
        /// </summary>
        [DataMember(Name = "ImgFileName")]
        public string ImgFileName { get; set; }

        /// <summary>
        ///  Get Or Set Document
        /// </summary>
        [DataMember(Name = "Document")]
        public string Document { get; set; }

        /// <summary>
        /// Get Or Set DataType
        /// </summary>
        [DataMember(Name = "DataType")]
        public string DataType { get; set; }
    }

    /// <summary>
    /// The property is named Printers, but the wire name is "PrinterList". Renaming the DataMember
    /// Name would break peers that read or write the existing field.
    /// </summary>
    [DataContract]
    public class PrinterList
    {
        /// <summary>
        /// Get Or Set MsgType
        /// </summary>
        [DataMember(Name = "MsgType")]
        public string MsgType { get; set; }

        /// <summary>
        /// Get Or Set PrinterList
        /// </summary>
        [DataMember(Name = "PrinterList")]
        public List<PrinterObj> Printers { get; set; }
    }

    /// <summary>
    /// Most settings are strings carrying flag values such as "0" and "1", not bools. A null string
    /// is omitted or written as nil rather than treated as "0". BookmarkInsert and BookmarkType are
    /// int and default to 0 when absent.
    /// </summary>
    [DataContract]
    public class PrinterObj
    {
        /// <summary>
        /// Get Or Set PrinterName
        /// </summary>
        [DataMember(Name = "PrinterName")]
        public string PrinterName { get; set; }

        /// <summary>
        /// Get Or Set PrinterIp
        /// </summary>
        [DataMember(Name = "PrinterIp")]
        public string PrinterIp { get; set; }

        /// <summary>
        /// Get Or Set IsMFP
        /// </summary>
        [DataMember(Name = "IsMFP")]
        public string IsMFP { get; set; }

        /// <summary>
        /// Get Or Set Banner
        /// </summary>
        [DataMember(Name = "Banner")]
        public string Banner { get; set; }

        /// <summary>
        /// Get Or Set PrinterColor
        /// </summary>
        [DataMember(Name = "PrinterColor")]
        public string PrinterColor { get; set; }

        /// <summary>
        ///  Get Or Set EnableDetailAnalysis
        /// </summary>
        [DataMember(Name = "EnableDetailAnalysis")]
        public string EnableDetailAnalysis { get; set; }

        /// <summary>
        /// Get Or Set SaveContent
        /// </summary>
        [DataMember(Name = "SaveContent")]
        public string SaveContent { get; set; }

        /// <summary>
        /// Get Or Set SaveContentForAudit
        /// </summary>
        [DataMember(Name = "SaveContentForAudit")]
        public string SaveContentForAudit { get; set; }

        /// <summary>
        /// Get Or Set EnableAdv
        /// </summary>
        [DataMember(Name = "EnableAdv")]
        public string EnableAdv { get; set; }

        /// <summary>
        /// Get Or Set KeepPrintedDoc
        /// </summary>
        [DataMember(Name = "KeepPrintedDoc")]
        public string KeepPrintedDoc { get; set; }

        /// <summary>
        /// Get Or Set MonitorMode
        /// </summary>
        [DataMember(Name = "MonitorMode")]
        public string MonitorMode { get; set; }

        /// <summary>
        /// Get Or Set DestPrinter
        /// </summary>
        [DataMember(Name = "DestPrinter")]
        public string DestPrinter { get; set; }

        /// <summary>
        /// Get Or Set QueueName
        /// </summary>
         [DataMember(Name = "QueueName")]
        public string QueueName { get; set; }

        /// <summary>
        /// Get Or Set Bookmark
        /// </summary>
         [DataMember(Name = "Bookmark")]
        public string Bookmark { get; set; }

        /// <summary>
        ///   Get Or Set BookmarkInsert
        /// </summary>
         [DataMember(Name = "BookmarkInsert")]
        public int BookmarkInsert { get; set; }

        /// <summary>
        /// Get Or Set ShareName
        /// </summary>
        [DataMember(Name = "ShareName")]
        public string ShareName { get; set; }

        /// <summary>
        /// Get Or Set Comment
        /// </summary>
        [DataMember(Name = "Comment")]
        public string Comment { get; set; }

        /// <summary>
        ///  Get Or Set DriverName
        /// </summary>
        [DataMember(Name = "DriverName")]
        public string DriverName { get; set; }

        /// <summary>
        /// Get Or Set Location
        /// </summary>
        [DataMember(Name = "Location")]
        public string Location { get; set; }

        /// <summary>
        /// Get Or Set Description
        /// </summary>
        [DataMember(Name = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Get Or Set BookmarkType
        /// </summary>
        [DataMember(Name = "BookmarkType")]
        public int BookmarkType { get; set; }

        /// <summary>
        /// Get Or Set KeyWord
        /// </summary>
        [DataMember(Name = "KeyWord")]
        public string KeyWord { get; set; }

        /// <summary>
        /// Get Or Set FilterKeyWord
        /// </summary>
        [DataMember(Name = "FilterKeyWord")]
        public string FilterKeyWord { get; set; }

        /// <summary>
        /// Get Or Set ConfigSettings
        /// </summary>
        [DataMember(Name = "ConfigSettings")]
        public string ConfigSettings { get; set; }

        /// <summary>
        /// Get Or Set XpsBanner
        /// </summary>
        [DataMember(Name = "XpsBanner")]
        public BannerConfigObj XpsBanner { get; set; }

        /// <summary>
        /// Get Or Set XpsWatermark
        /// </summary>
        [DataMember(Name = "XpsWatermark")]
        public WatermarkConfigObj XpsWatermark { get; set; }

        /// <summary>
        /// Get Or Set IsVirtual
        /// </summary>
        [DataMember(Name = "IsVirtual")]
        public string IsVirtual { get; set; }
    }


    /// <summary>
    /// ShowType selects the pages: cover, end or all. ShowRule "1" applies the rule for duplex
    /// jobs.
    /// </summary>
    [DataContract]
    public class ShowPageObj
    {
        /// <summary>
        /// ShowType：cover/end/all
        /// </summary>
        [DataMember(Name = "ShowType")]
        public string ShowType { get; set; }
        /// <summary>
        /// show if showrule"1":duplex
        /// </summary>
        [DataMember(Name = "ShowRule")]
        public string ShowRule { get; set; }
    }

    /// <summary>
    /// banner
    /// </summary>
    [DataContract]
    public class TextConfigObj
    {
        /// <summary>
        /// "TextContent":""
        /// </summary>
        [DataMember(Name = "TextContent")]
        public string TextContent { get; set; }

        /// <summary>
        /// "Transparency":
        /// </summary>
        [DataMember(Name = "Transparency")]
        public string Transparency { get; set; }
        
        /// <summary>
        /// "Font":"Arial"
        /// </summary>
        [DataMember(Name = "Font")]
        public string Font { get; set; }
        
        /// <summary>
        ///  "FontSize":
        /// </summary>
        [DataMember(Name = "FontSize")]
        public string FontSize { get; set; }
        
        /// <summary>
        /// "Bold":"0"
        /// </summary>
        [DataMember(Name = "Bold")]
        public string Bold { get; set; }
        
        /// <summary>
        /// "Italic":"0"
        /// </summary>
        [DataMember(Name = "Italic")]
        public string Italic { get; set; }

        /// <summary>
        /// "Underline":"0"
        /// </summary>
        [DataMember(Name = "Underline")]
        public string Underline { get; set; }
        
        /// <summary>
        /// "FontColor":"black"
        /// </summary>
        [DataMember(Name = "FontColor")]
        public string FontColor { get; set; }
    }

    /// <summary>
    /// banner
    /// </summary>
    [DataContract]
    public class PictureConfigObj
    {
        /// <summary>
        /// "PicturePath":""
        /// </summary>
        [DataMember(Name = "PicturePath")]
        public string PicturePath { get; set; }
        /// <summary>
        /// "Transparency":""
        /// </summary>
        [DataMember(Name = "Transparency")]
        public string Transparency { get; set; }
    }
    /// <summary>
    /// watermark
    /// </summary>
    [DataContract]
    public class TextConfigWatermarkObj
    {
        /// <summary>
        /// "TextContent":""
        /// </summary>
        [DataMember(Name = "TextContent")]
        public string TextContent { get; set; }
        
        /// <summary>
        /// "Font":"Arial"
        /// </summary>
        [DataMember(Name = "Font")]
        public string Font { get; set; }
        
        /// <summary>
        ///  "FontSize":
        /// </summary>
        [DataMember(Name = "FontSize")]
        public string FontSize { get; set; }
        
        /// <summary>
        /// "Bold":"0"
        /// </summary>
        [DataMember(Name = "Bold")]
        public string Bold { get; set; }
        
        /// <summary>
        /// "Italic":"0"
        /// </summary>
        [DataMember(Name = "Italic")]
        public string Italic { get; set; }

        /// <summary>
        /// "Underline":"0"
        /// </summary>
        [DataMember(Name = "Underline")]
        public string Underline { get; set; }
        
        /// <summary>
        /// "FontColor":"black"
        /// </summary>
        [DataMember(Name = "FontColor")]
        public string FontColor { get; set; }

        /// <summary>
        /// "Loop":"loop/single"
        /// </summary>
        [DataMember(Name = "Loop")]
        public string Loop { get; set; }

        /// <summary>
        /// "RowSpace":"3"
        /// </summary>
        [DataMember(Name = "RowSpace")]
        public string RowSpace { get; set; }

        /// <summary>
        /// "TextSpace":"3"
        /// </summary>
        [DataMember(Name = "TextSpace")]
        public string TextSpace { get; set; }
    }
    /// <summary>
    /// watermark
    /// </summary>
    [DataContract]
    public class PictureConfigWatermarkObj
    {
        /// <summary>
        /// "PicturePath":""
        /// </summary>
        [DataMember(Name = "PicturePath")]
        public string PicturePath { get; set; }
    }

    /// <summary>
    /// barcode
    /// </summary>
    [DataContract]
    public class BarcodeConfigObj
    {
        /// <summary>
        /// "BarcodeContent":""
        /// </summary>
        [DataMember(Name = "BarcodeContent")]
        public string BarcodeContent { get; set; }

        /// <summary>
        /// "BarcodeType":""
        /// </summary>
        [DataMember(Name = "BarcodeType")]
        public string BarcodeType { get; set; }
    }
    /// <summary>
    /// qrocde
    /// </summary>
    [DataContract]
    public class QRcodeConfigObj
    {
        /// <summary>
        /// "QRcodeContent":""
        /// </summary>
        [DataMember(Name = "QRcodeContent")]
        public string QRcodeContent { get; set; }

        /// <summary>
        /// "QRcodeSize":
        /// </summary>
        [DataMember(Name = "QRcodeSize")]
        public int QRcodeSize { get; set; }
    }

    /// <summary>
    /// banner param
    /// </summary>
    [DataContract]
    public class BannerConfigObj
    {
        /// <summary>
        /// "Type": "text/picture/barcode/qrcode"
        /// </summary>
        [DataMember(Name = "Type")]
        public string Type { get; set; }

        /// <summary>
        /// "Position":"north/east/south/west/center/northeast/northwest/southeast/southwest"
        /// </summary>
        [DataMember(Name = "Position")]
        public string Position { get; set; }
        
        /// <summary>
        /// showpage param
        /// </summary>
        [DataMember(Name = "ShowPage")]
        public ShowPageObj ShowPage { get; set; }
        
        /// <summary>
        /// text param
        /// </summary>
        [DataMember(Name = "TextConfig")]
        public TextConfigObj TextConfig { get; set; }
        
        /// <summary>
        ///  picture param
        /// </summary>
        [DataMember(Name = "PictureConfig")]
        public PictureConfigObj PictureConfig { get; set; }
        
        /// <summary>
        ///  barcode param
        /// </summary>
        [DataMember(Name = "BarcodeConfig")]
        public BarcodeConfigObj BarcodeConfig { get; set; }

        /// <summary>
        /// qrocde param
        /// </summary>
        [DataMember(Name = "QRcodeConfig")]
        public QRcodeConfigObj QRcodeConfig { get; set; }
    }

    /// <summary>
    /// watermark param
    /// </summary>
    [DataContract]
    public class WatermarkConfigObj
    {
        /// <summary>
        /// "Type":"text/picture"
        /// </summary>
        [DataMember(Name = "Type")]
        public string Type { get; set; }


        /// <summary>
        /// "Direction":"vertical/horizontal"
        /// </summary>
        [DataMember(Name = "Direction")]
        public string Direction { get; set; }

        /// <summary>
        /// "Transparency":""
        /// </summary>
        [DataMember(Name = "Transparency")]
        public string Transparency { get; set; }
        
        /// <summary>
        /// showpage param
        /// </summary>
        [DataMember(Name = "ShowPage")]
        public ShowPageObj ShowPage { get; set; }
        
        /// <summary>
        /// text param
        /// </summary>
        [DataMember(Name = "TextConfig")]
        public TextConfigWatermarkObj TextConfig { get; set; }
        
        /// <summary>
        ///  picture param
        /// </summary>
        [DataMember(Name = "PictureConfig")]
        public PictureConfigWatermarkObj PictureConfig { get; set; }
    }
}
