// Fixture of the tests that run on the SQL Server stand-in: starts PostgreSQL and the stand-in
// (stubs/SqlServer/start.sh, once per test run) and creates, fresh with the shipped schema, the database
// of a data path, that is the database of the connection string named after the path in the tests'
// App.config. Derive a class fixture from it with the path, and fill the database with Execute.
// Several test runs may share the stand-in at the same time: a lock of PostgreSQL, held as long as
// the fixture lives, keeps two of them off the same database.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Torderel.Irw.InventoryCheck.Business;

// The collections share the database IRW (a restore or a deletion of one part's tests reaches rows of
// another's): they run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Torderel.Tests.Sql
{
    public class SqlServerDatabase : IDisposable
    {
        private static readonly object StartLock = new object();
        private static bool started;
        private readonly SqlConnection lockConnection;

        public SqlServerDatabase(string dataPath)
        {
            DataPath = dataPath;
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[dataPath];
            if (setting == null)
                throw new InvalidOperationException("No connection string named " + dataPath + " in tests/App.config");
            ConnectionString = setting.ConnectionString;
            Name = new SqlConnectionStringBuilder(ConnectionString).InitialCatalog;
            Start();

            lockConnection = new SqlConnection(new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = "master", Pooling = false }.ConnectionString);
            lockConnection.Open();
            // PostgreSQL's own statements, passed through by the stand-in: a session lock on the name, and a
            // drop that ends the connections a former run may have left.
            Run(lockConnection, "SELECT 1 FROM (SELECT pg_advisory_lock(hashtext('" + Name.ToLowerInvariant() + "'))) AS l");
            Run(lockConnection, "DROP DATABASE IF EXISTS [" + Name + "] WITH (FORCE)");
            Run(lockConnection, "CREATE DATABASE [" + Name + "]");

            // Connection builds its service provider on first use, unguarded (the program uses it from one
            // thread); the test classes run at the same time, so their fixtures make that first use one at a time.
            lock (StartLock)
                Connection.GetInstance("IRW", "D_A_IRW").GetSqlConnection(DataPath).Dispose();
        }

        /// <summary>The data path whose database this is.</summary>
        public string DataPath { get; }

        /// <summary>The database's name.</summary>
        public string Name { get; }

        public string ConnectionString { get; }

        /// <summary>Runs T-SQL statements on the database, one after the other.</summary>
        public void Execute(params string[] statements)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                foreach (string sql in statements)
                    Run(connection, sql);
            }
        }

        public void Dispose()
        {
            lockConnection.Dispose();
        }

        private static void Run(SqlConnection connection, string sql)
        {
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.CommandTimeout = 0;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>stubs/SqlServer/start.sh of the work tree the tests were built from (they run in out/).</summary>
        private static void Start()
        {
            lock (StartLock)
            {
                if (started)
                    return;
                string root = Path.GetDirectoryName(Path.GetDirectoryName(typeof(SqlServerDatabase).Assembly.Location));
                ProcessStartInfo info = new ProcessStartInfo("bash", "\"" + Path.Combine(root, "stubs", "SqlServer", "start.sh") + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                using (Process p = Process.Start(info))
                {
                    string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                        throw new InvalidOperationException("stubs/SqlServer/start.sh failed (" + p.ExitCode + "): " + output);
                }
                started = true;
            }
        }
    }
}
