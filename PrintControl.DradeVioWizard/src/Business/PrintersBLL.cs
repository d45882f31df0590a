/*
 * Loads every monitored printer into a PrintersEntity list ordered by name. It uses its own
 * connection from DBHelper, which is closed before the list is returned. When no printer is
 * monitored, the list is empty, never null.
 */
using System.Collections.Generic;
using Npgsql;
using PrintControl.Entity;

namespace PrintControl.Business
{
    /// <summary>
    /// Printers of the product database.
    /// </summary>
    public static class PrintersBLL
    {
        /// <summary>
        /// The monitored printers, by name. A printer without a server has ServerID 0.
        /// </summary>
        public static List<PrintersEntity> GetMonitoredDradeVioPrinters()
        {
            List<PrintersEntity> printers = new List<PrintersEntity>();
            using (NpgsqlConnection connection = DBHelper.Open())
            using (NpgsqlCommand command = new NpgsqlCommand(
                "SELECT printer_name, printer_ip, server_id, km_password FROM printers WHERE monitored = @monitored ORDER BY printer_name",
                connection))
            {
                // The filter is a boolean parameter, so every row read has monitored true. That is
                // why Monitored is set to true below instead of being read from the row.
                command.Parameters.AddWithValue("monitored", true);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A NULL server_id becomes 0 and a NULL km_password becomes null. Name and
                        // IP are read with GetString, which throws on NULL.
                        printers.Add(new PrintersEntity
                        {
                            PrinterName = reader.GetString(0),
                            PrinterIP = reader.GetString(1),
                            ServerID = reader.IsDBNull(2) ? 0 : reader.GetInt32(2),
                            Monitored = true,
                            KMPassword = reader.IsDBNull(3) ? null : reader.GetString(3)
                        });
                    }
                }
            }
            return printers;
        }
    }
}
