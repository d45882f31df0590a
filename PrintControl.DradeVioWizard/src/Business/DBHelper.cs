using Npgsql;
using PrintControl.Common;

namespace PrintControl.Business
{
    /// <summary>
    /// Opens connections to the product database.
    /// </summary>
    internal static class DBHelper
    {
        internal static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(SysConfig.ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
