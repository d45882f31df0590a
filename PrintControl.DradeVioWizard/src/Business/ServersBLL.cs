using Npgsql;
using PrintControl.Entity;

namespace PrintControl.Business
{
    /// <summary>
    /// Servers of the product database.
    /// </summary>
    public static class ServersBLL
    {
        /// <summary>
        /// The server with this ID, or null when there is none.
        /// </summary>
        public static ServersEntity GetServerByServerID(int serverID)
        {
            using (NpgsqlConnection connection = DBHelper.Open())
            using (NpgsqlCommand command = new NpgsqlCommand(
                "SELECT server_id, server_name FROM servers WHERE server_id = @id", connection))
            {
                command.Parameters.AddWithValue("id", serverID);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    return new ServersEntity { ServerID = reader.GetInt32(0), ServerName = reader.GetString(1) };
                }
            }
        }
    }
}
