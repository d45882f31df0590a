namespace PrintControl.Entity
{
    /// <summary>
    /// A printer row of the product database (table printers).
    /// </summary>
    public class PrintersEntity
    {
        /// <summary>Printer name; the wizard's row key.</summary>
        public string PrinterName { get; set; }

        /// <summary>The device's IP address.</summary>
        public string PrinterIP { get; set; }

        /// <summary>The server the printer belongs to; 0 when it has none.</summary>
        public int ServerID { get; set; }

        /// <summary>Whether the product monitors the printer.</summary>
        public bool Monitored { get; set; }

        /// <summary>The device's admin password.</summary>
        public string KMPassword { get; set; }
    }
}
