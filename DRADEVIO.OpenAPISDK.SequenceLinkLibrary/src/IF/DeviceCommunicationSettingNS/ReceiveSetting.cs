namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// How the server receives the devices' messages: the port it listens on and its connection
    /// settings.
    /// </summary>
    public class ReceiveSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public bool UseProxy { get; set; }

        public ReceiveSetting Clone()
        {
            // MemberwiseClone is enough because every property is a value type or an immutable
            // string.
            return (ReceiveSetting)this.MemberwiseClone();
        }

        public bool Equals(ReceiveSetting obj)
        {
            // CertificateFilePath uses string ==, which is ordinal and case-sensitive and treats
            // two nulls as equal.
            return obj != null && obj.Port == Port && obj.Ssl == Ssl && obj.Timeout == Timeout && obj.KeepAliveTimeout == KeepAliveTimeout
                && obj.CertificateFilePath == CertificateFilePath && obj.ClientCertificateRequired == ClientCertificateRequired && obj.UseProxy == UseProxy;
        }
    }
}
