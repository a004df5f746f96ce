// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.Connection (the KRDZS database COM server): a connection opened on the connection string it is given.
using System.Data.SqlClient;

namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public class Connection
    {
        internal SqlConnection SqlConnection { get; private set; }

        public void Connect(string connectionString)
        {
            SqlConnection = new SqlConnection(connectionString);
            SqlConnection.Open();
        }

        public void Disconnect()
        {
            if (SqlConnection != null)
                SqlConnection.Dispose();
            SqlConnection = null;
        }
    }
}
