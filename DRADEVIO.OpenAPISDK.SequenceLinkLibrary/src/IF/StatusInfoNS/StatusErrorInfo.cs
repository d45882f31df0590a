namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// One error a device reported in its status: its code and the reason in words.
    /// </summary>
    public class StatusErrorInfo
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public StatusErrorInfo Clone()
        {
            return new StatusErrorInfo { Code = this.Code, Description = this.Description };
        }

        public bool Equals(StatusErrorInfo obj)
        {
            return obj != null && obj.Code == this.Code && obj.Description == this.Description;
        }
    }
}
