/*
 * Reads one row of the settings table by its name. Each call opens a fresh connection through
 * DBHelper and closes it before returning. KMHelper calls it to get the FTP server row and the
 * notify mail row.
 */
using Npgsql;
using PrintControl.Entity;

namespace PrintControl.Business
{
    /// <summary>
    /// Settings of the product database.
    /// </summary>
    public static class OptionBLL
    {
        /// <summary>
        /// The settings row named f0, or null when there is none.
        /// </summary>
        public static SettingsEntity GetSettingByF0(string f0)
        {
            using (NpgsqlConnection connection = DBHelper.Open())
            using (NpgsqlCommand command = new NpgsqlCommand(
                "SELECT f0, f1, f2 FROM settings WHERE f0 = @f0", connection))
            {
                command.Parameters.AddWithValue("f0", f0);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    // When no row matches, the result is null. When several rows share the name,
                    // only the first one read is returned.
                    if (!reader.Read())
                    {
                        return null;
                    }
                    // F1 and F2 may be NULL in the table, and they come back as null.
                    return new SettingsEntity
                    {
                        F0 = reader.GetString(0),
                        F1 = reader.IsDBNull(1) ? null : reader.GetString(1),
                        F2 = reader.IsDBNull(2) ? null : reader.GetString(2)
                    };
                }
            }
        }
    }
}
