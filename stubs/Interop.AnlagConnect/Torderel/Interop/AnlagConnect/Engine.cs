// Part of the AnlagConnect stand-in: what the engine (one in-process COM server) shares between its coclasses:
// the database of the open connection (the connection string given to InitDB), the client and fiscal year of
// SetOb, and the assets locked in this process.
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Torderel.Interop.AnlagConnect
{
    internal static class Engine
    {
        /// <summary>The connection string of the database InitDB named; null while no connection is open.</summary>
        public static string ConnectionString;

        public static int MdtId;

        public static int WjId;

        /// <summary>Locked assets, as "connection string|MdtId|WgId", with the locking user.</summary>
        public static readonly Dictionary<string, string> Locks = new Dictionary<string, string>();

        /// <summary>An open connection to the engine's database.</summary>
        public static SqlConnection Open()
        {
            var connection = new SqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        public static string LockKey(int wgId)
        {
            return ConnectionString + "|" + MdtId + "|" + wgId;
        }
    }
}
