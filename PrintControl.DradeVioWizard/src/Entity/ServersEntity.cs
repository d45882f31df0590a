namespace PrintControl.Entity
{
    /// <summary>
    /// A server row of the product database (table servers).
    /// </summary>
    public class ServersEntity
    {
        public int ServerID { get; set; }

        public string ServerName { get; set; }
    }
}
