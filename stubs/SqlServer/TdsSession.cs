// One client connection of the SQL Server stand-in (MS-TDS 7.4 without encryption): pre-login,
// login into a database (a PostgreSQL database of the same name in lower case; master is
// postgres), SQL batches, RPC calls of stored procedures and of sp_executesql, attention. Each
// request runs, translated by TSqlTranslator, on the session's own PostgreSQL connection; results
// go back with the TDS types of the PostgreSQL columns (int2 of the domain tinyint as tinyint), and
// PostgreSQL errors as ERROR tokens. A procedure whose body ends in a result of one column return_value
// returns that value (RETURN), as its return status; a result of columns named after the call's output
// parameters (with or without @) sets their values, which go back as RETURNVALUE tokens (an output parameter
// not set goes back with the value it was passed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        private const byte PacketBatch = 0x01, PacketRpc = 0x03, PacketReply = 0x04, PacketAttention = 0x06,
            PacketTransaction = 0x0E, PacketLogin = 0x10, PacketPrelogin = 0x12;
        private const string ServerName = "TORDEREL-SQL";

        private readonly TcpClient client;
        private readonly string postgres;
        private Stream stream;
        private NpgsqlConnection connection;
        private int packetSize = 4096;
        private readonly TdsWriter writer = new TdsWriter();
        private int blocks;

        public TdsSession(TcpClient client, string postgres)
        {
            this.client = client;
            this.postgres = postgres;
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null)
                        return;
                    switch (type)
                    {
                        case PacketPrelogin: Prelogin(); break;
                        case PacketLogin: if (!Login(message)) return; break;
                        case PacketBatch: Batch(message); break;
                        case PacketRpc: Rpc(message); break;
                        case PacketAttention:
                            // An attention message is read only after the reply to the previous
                            // request has been sent, so nothing is cancelled here; it only gets
                            // the DONE that acknowledges it, whereas SQL Server stops the request
                            // that is still running.
                            writer.Done(TdsWriter.TokenDone, TdsWriter.DoneAttention, 0);
                            Send();
                            break;
                        case PacketTransaction: Transaction(message); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                connection?.Dispose();
                client.Dispose();
            }
        }

        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8))
                    return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(body, body.Length))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void Send()
        {
            writer.Send(stream, PacketReply, packetSize);
        }

        /// <summary>PRELOGIN reply: version 12.0, encryption not supported, no instance, no MARS.</summary>
        private void Prelogin()
        {
            byte[][] options =
            {
                new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, // VERSION
                new byte[] { 2 },                        // ENCRYPTION: ENCRYPT_NOT_SUP
                new byte[] { 0 },                        // INSTOPT
                new byte[0],                             // THREADID
                new byte[] { 0 },                        // MARS
            };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                writer.Byte((byte)i);
                writer.Byte((byte)(offset >> 8));
                writer.Byte((byte)offset);
                writer.Byte((byte)(options[i].Length >> 8));
                writer.Byte((byte)options[i].Length);
                offset += options[i].Length;
            }
            writer.Byte(0xFF);
            foreach (byte[] o in options)
                writer.Bytes(o);
            Send();
        }

        private bool Login(byte[] m)
        {
            int requested = BitConverter.ToInt32(m, 8);
            if (requested >= 512 && requested <= 32767)
                packetSize = requested;
            // No password is checked: any login whose database opens on PostgreSQL is accepted,
            // unlike SQL Server, which authenticates the user.
            string user = LoginString(m, 40);
            string database = LoginString(m, 68);
            if (database.Length == 0)
                database = "master";
            string pgDatabase = database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : database.ToLowerInvariant();
            try
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(postgres)
                {
                    Database = pgDatabase,
                    Pooling = false,
                    ApplicationName = "SqlServer stand-in: " + LoginString(m, 48)
                };
                connection = new NpgsqlConnection(b.ConnectionString);
                connection.Open();
            }
            catch (Exception e)
            {
                writer.Message(true, 4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")", ServerName, "", 1);
                writer.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", ServerName, "", 1);
                writer.Done(TdsWriter.TokenDone, TdsWriter.DoneError, 0);
                writer.Send(stream, PacketReply, 4096);
                return false;
            }
            writer.EnvChange(1, database, "master");
            writer.EnvChangeCollation();
            writer.EnvChange(2, "us_english", "");
            writer.LoginAck("Microsoft SQL Server", 12, 0, 2000);
            writer.EnvChange(4, packetSize.ToString(), "4096");
            writer.Done(TdsWriter.TokenDone, TdsWriter.DoneFinal, 0);
            writer.Send(stream, PacketReply, 4096);
            return true;
        }

        private static string LoginString(byte[] m, int position)
        {
            int offset = BitConverter.ToUInt16(m, position);
            int length = BitConverter.ToUInt16(m, position + 2);
            return Encoding.Unicode.GetString(m, offset, length * 2);
        }

        /// <summary>Skips ALL_HEADERS (transaction descriptor and the like) at the start of a request.</summary>
        private static int SkipHeaders(byte[] m)
        {
            return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
        }

        private void Batch(byte[] m)
        {
            int start = SkipHeaders(m);
            string text = Encoding.Unicode.GetString(m, start, m.Length - start);
            Execute(text, new List<TdsParameter>(), false);
        }

        private void Rpc(byte[] m)
        {
            int p = SkipHeaders(m);
            int nameLength = BitConverter.ToUInt16(m, p);
            p += 2;
            string procedure;
            if (nameLength == 0xFFFF)
            {
                int id = BitConverter.ToUInt16(m, p);
                p += 2;
                // Of the well-known procedure ids, only 10 is run. Any other id is looked up as a
                // function named # followed by its number, whereas SQL Server runs the matching
                // special procedure, such as sp_prepare or sp_execute.
                procedure = id == 10 ? "sp_executesql" : "#" + id;
            }
            else
            {
                procedure = Encoding.Unicode.GetString(m, p, nameLength * 2);
                p += nameLength * 2;
            }
            p += 2; // option flags
            List<TdsParameter> parameters = new List<TdsParameter>();
            try
            {
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)
                    parameters.Add(TdsParameter.Read(m, ref p));
            }
            catch (TSqlException e)
            {
                Error(e.Number, e.Message, TdsWriter.TokenDoneProc);
                return;
            }

            if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (parameters.Count == 0)
                {
                    Error(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.", TdsWriter.TokenDoneProc);
                    return;
                }
                // @statement, @params (the declarations), then the values.
                Execute((string)parameters[0].Value, parameters.Skip(2).ToList(), true);
                return;
            }
            string body;
            try
            {
                // A stored procedure is a PostgreSQL function with the same quoted, lower-cased
                // name, and it returns its already translated body as text. That body then runs as
                // a batch on the session's connection, unlike SQL Server, which executes the
                // stored procedure itself.
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT " + ProcedureName(procedure) + "()", connection))
                    body = (string)cmd.ExecuteScalar();
            }
            catch (PostgresException e) when (e.SqlState == "42883" || e.SqlState == "3F000" || e.SqlState == "42601")
            {
                Error(2812, "Could not find stored procedure '" + procedure + "'.", TdsWriter.TokenDoneProc);
                return;
            }
            Execute(body, parameters, true, translated: true);
        }

        private static bool SameName(TdsParameter parameter, string column)
        {
            return string.Equals(parameter.Name.TrimStart('@'), column.TrimStart('@'), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>TORDEREL.spGetInv or [TORDEREL].[spGetInv] -> "torderel"."spgetinv".</summary>
        private static string ProcedureName(string name)
        {
            return string.Join(".", name.Split('.').Select(part => "\"" + part.Trim().Trim('[', ']', '"').ToLowerInvariant().Replace("\"", "\"\"") + "\""));
        }

        /// <summary>Transaction manager requests: begin, commit and rollback of a local transaction.</summary>
        private void Transaction(byte[] m)
        {
            int p = SkipHeaders(m);
            int request = BitConverter.ToUInt16(m, p);
            // Only local begin, commit and rollback are handled, all under the fixed descriptor 1.
            // The isolation level and name in a begin request are not read, nor is the flag of
            // commit and rollback that starts a new transaction. Save requests get error 8522 like
            // distributed ones, whereas SQL Server honours all of these.
            byte[] descriptor = BitConverter.GetBytes(1L);
            string sql = request == 5 ? "BEGIN" : request == 7 ? "COMMIT" : request == 8 ? "ROLLBACK" : null;
            if (sql == null)
            {
                Error(8522, "Distributed transactions are not supported.", TdsWriter.TokenDone);
                return;
            }
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, connection))
                cmd.ExecuteNonQuery();
            writer.Byte(0xE3);
            writer.UShort(1 + 1 + (request == 5 ? 8 : 0) + 1 + (request == 5 ? 0 : 8));
            writer.Byte(request == 5 ? (byte)8 : request == 7 ? (byte)9 : (byte)10);
            if (request == 5) { writer.Byte(8); writer.Bytes(descriptor); writer.Byte(0); }
            else { writer.Byte(0); writer.Byte(8); writer.Bytes(descriptor); }
            writer.Done(TdsWriter.TokenDone, TdsWriter.DoneFinal, 0);
            Send();
        }

        private void Error(int number, string message, byte doneToken)
        {
            writer.Message(true, number, 1, 16, message, ServerName, "", 1);
            writer.Done(doneToken, TdsWriter.DoneError, 0);
            Send();
        }

        /// <summary>
        /// Runs T-SQL (or an already translated procedure body) and sends its result sets, each closed by
        /// DONE (DONEINPROC within an RPC), then the error if one occurred.
        /// </summary>
        private void Execute(string text, List<TdsParameter> parameters, bool rpc, bool translated = false)
        {
            List<ResultSet> results = new List<ResultSet>();
            long affected = -1;
            int errorNumber = 0;
            string errorMessage = null;
            try
            {
                TSqlTranslation translation = translated
                    ? new TSqlTranslation(text, new Dictionary<string, string>(), new HashSet<string>())
                    : TSqlTranslator.Translate(text);
                if (translated)
                    TSqlTranslator.CollectSpellings(TSqlTranslator.Tokenize(text), translation.Spellings, translation.Functions);
                string sql = TSqlTranslator.BindBlocks(translation.Sql, parameters, "tds_if_" + ++blocks);
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, connection))
                {
                    cmd.CommandTimeout = 0;
                    foreach (TdsParameter p in parameters)
                        cmd.Parameters.Add(p.ToNpgsql());
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                                results.Add(ResultReader.Read(reader, translation, connection));
                        } while (reader.NextResult());
                        affected = reader.RecordsAffected;
                    }
                    ResultReader.TinyintColumns(results, connection);
                }
            }
            catch (PostgresException e)
            {
                errorNumber = ErrorNumbers.Of(e.SqlState);
                errorMessage = e.MessageText + (e.Detail != null ? " " + e.Detail : "");
            }
            catch (TSqlException e)
            {
                errorNumber = e.Number;
                errorMessage = e.Message;
            }
            catch (NpgsqlException e)
            {
                errorNumber = 50000;
                errorMessage = e.Message;
            }

            // A procedure's RETURN value: the body's last result, when that is one column return_value.
            int returnStatus = 0;
            if (translated && results.Count > 0)
            {
                ResultSet last = results[results.Count - 1];
                if (last.Columns.Count == 1 && string.Equals(last.Columns[0].Name, "return_value", StringComparison.OrdinalIgnoreCase))
                {
                    results.RemoveAt(results.Count - 1);
                    object value = last.Rows.Count > 0 ? last.Rows[0][0] : null;
                    returnStatus = value == null || value is DBNull ? 0 : Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // The output parameters' values: the body's last result whose columns all name output parameters.
            List<TdsParameter> outputs = translated ? parameters.Where(p => p.Output).ToList() : new List<TdsParameter>();
            object[] outputValues = outputs.Select(p => p.Value).ToArray();
            int set = results.FindLastIndex(r => outputs.Count > 0 && r.Columns.All(c => outputs.Exists(p => SameName(p, c.Name))));
            if (set >= 0)
            {
                ResultSet values = results[set];
                results.RemoveAt(set);
                for (int i = 0; i < values.Columns.Count && values.Rows.Count > 0; i++)
                    outputValues[outputs.FindIndex(p => SameName(p, values.Columns[i].Name))] = values.Rows[0][i];
            }
            byte done = rpc ? TdsWriter.TokenDoneInProc : TdsWriter.TokenDone;
            for (int i = 0; i < results.Count; i++)
            {
                bool last = i == results.Count - 1 && errorMessage == null && !rpc;
                writer.ColumnMetadata(results[i]);
                foreach (object[] row in results[i].Rows)
                    writer.Row(results[i], row);
                writer.Done(done, (ushort)(TdsWriter.DoneCount | (last ? 0 : TdsWriter.DoneMore)), results[i].Rows.Count);
            }
            if (errorMessage != null)
            {
                writer.Message(true, errorNumber, 1, 16, errorMessage, ServerName, "", 1);
                if (rpc)
                {
                    writer.ReturnStatus(-6);
                    writer.Done(TdsWriter.TokenDoneProc, TdsWriter.DoneError, 0);
                }
                else
                    writer.Done(TdsWriter.TokenDone, TdsWriter.DoneError, 0);
            }
            else if (rpc)
            {
                writer.ReturnStatus(returnStatus);
                for (int i = 0; i < outputs.Count; i++)
                    writer.ReturnValue(parameters.IndexOf(outputs[i]), outputs[i].Declared, outputValues[i]);
                writer.Done(TdsWriter.TokenDoneProc, results.Count == 0 && affected >= 0 ? TdsWriter.DoneCount : TdsWriter.DoneFinal, Math.Max(affected, 0), results.Count > 0);
            }
            else if (results.Count == 0)
                writer.Done(TdsWriter.TokenDone, affected >= 0 ? TdsWriter.DoneCount : TdsWriter.DoneFinal, Math.Max(affected, 0), false);
            Send();
        }
    }
}
