// Stand-in for SQL Server: listens for TDS clients on 127.0.0.1 and serves each connection with a
// TdsSession that runs its T-SQL, translated, on PostgreSQL.
// Settings (command line, else environment): --port (TORDEREL_TDS_PORT, default 14330) and
// --postgres, the Npgsql connection string of the PostgreSQL server without a database
// (TORDEREL_PG, default Host=127.0.0.1;Port=54330;Username=postgres); --names, folders (separated by ':')
// of the schema's .sql files, whose spelling of names the columns of SELECT * get back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = int.Parse(Setting(args, "--port", "TORDEREL_TDS_PORT", "14330"));
            string postgres = Setting(args, "--postgres", "TORDEREL_PG", "Host=127.0.0.1;Port=54330;Username=postgres");

            string names = Setting(args, "--names", "TORDEREL_SQL_NAMES", null);
            foreach (string folder in (names ?? "").Split(':'))
                foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.sql") : new string[0])
                    TSqlTranslator.CollectSpellings(TSqlTranslator.Tokenize(File.ReadAllText(file)), ResultReader.SchemaSpellings, new HashSet<string>());

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", PostgreSQL " + postgres);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Task.Run(() => new TdsSession(client, postgres).Run());
            }
        }

        private static string Setting(string[] args, string option, string variable, string fallback)
        {
            int i = Array.IndexOf(args, option);
            if (i >= 0 && i + 1 < args.Length)
                return args[i + 1];
            return Environment.GetEnvironmentVariable(variable) ?? fallback;
        }
    }
}
