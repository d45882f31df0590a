namespace PrintControl.Entity
{
    /// <summary>
    /// A settings row of the product database (table settings): F0 names the setting, F1 and F2
    /// hold its values.
    /// </summary>
    public class SettingsEntity
    {
        public string F0 { get; set; }

        public string F1 { get; set; }

        public string F2 { get; set; }
    }
}
