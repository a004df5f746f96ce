// Reads a PostgreSQL result set whole and gives each column the SQL Server name and TDS type that
// SqlClient hands on: int2/int4/int8 -> smallint/int/bigint (int2 of the domain tinyint -> tinyint),
// bool -> bit, numeric -> decimal, float -> float, timestamp/date -> datetime, text -> nvarchar,
// bytea -> varbinary, uuid -> uniqueidentifier, anything else -> nvarchar of its text (nvarchar(4000), or
// nvarchar(max) where a value is longer).
// Names get back their case from the SQL text (or the shipped schema), and a column PostgreSQL
// names after an expression ("?column?", "count", ...) gets no name, as in SQL Server.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Npgsql;
using Npgsql.Schema;

namespace SqlServerStandIn
{
    public static class ResultReader
    {
        /// <summary>Spelling of the names of the shipped schema (lower case -> as written), loaded at start.</summary>
        public static readonly Dictionary<string, string> SchemaSpellings = new Dictionary<string, string>();

        /// <summary>Names PostgreSQL gives the column of a CAST without alias.</summary>
        private static readonly HashSet<string> CastNames = new HashSet<string>
        {
            "int2", "int4", "int8", "varchar", "bpchar", "text", "numeric", "bool", "float4", "float8", "timestamp", "date", "tinyint"
        };

        public static ResultSet Read(NpgsqlDataReader reader, TSqlTranslation translation, NpgsqlConnection connection)
        {
            ResultSet rs = new ResultSet();
            Type[] types = new Type[reader.FieldCount];
            bool anySmallint = false;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                types[i] = reader.GetFieldType(i);
                anySmallint |= types[i] == typeof(short);
            }
            // Domains reach the client as their base type: the table column behind an int2 column
            // tells smallint from tinyint (see TinyintColumns).
            ReadOnlyCollection<NpgsqlDbColumn> schema = anySmallint ? reader.GetColumnSchema() : null;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                ResultColumn c = new ResultColumn { Name = Name(reader.GetName(i), translation) };
                Type t = types[i];
                if (t == typeof(short))
                {
                    c.Type = TdsType.IntN;
                    c.Length = 2;
                    if (schema != null && schema[i].TableOID != 0 && schema[i].ColumnAttributeNumber.HasValue)
                        c.Source = (schema[i].TableOID, schema[i].ColumnAttributeNumber.Value);
                }
                else if (t == typeof(int)) { c.Type = TdsType.IntN; c.Length = 4; }
                else if (t == typeof(long)) { c.Type = TdsType.IntN; c.Length = 8; }
                else if (t == typeof(bool)) { c.Type = TdsType.BitN; c.Length = 1; }
                else if (t == typeof(decimal)) { c.Type = TdsType.DecimalN; }
                else if (t == typeof(double) || t == typeof(float)) { c.Type = TdsType.FltN; c.Length = 8; }
                else if (t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset)) { c.Type = TdsType.DateTimeN; c.Length = 8; }
                else if (t == typeof(byte[])) { c.Type = TdsType.BigVarBinary; }
                else if (t == typeof(Guid)) { c.Type = TdsType.Guid; c.Length = 16; }
                else { c.Type = TdsType.NVarChar; c.Length = 8000; }
                rs.Columns.Add(c);
            }
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    object v;
                    try { v = reader.GetValue(i); }
                    catch (InvalidCastException) { v = reader.GetProviderSpecificValue(i)?.ToString(); }
                    if (v is DateTimeOffset dto) v = dto.UtcDateTime;
                    if (v is DateOnly date) v = date.ToDateTime(TimeOnly.MinValue);
                    row[i] = v;
                    ResultColumn c = rs.Columns[i];
                    if (v == null || v is DBNull) continue;
                    if (c.Type == TdsType.NVarChar)
                        c.Length = Math.Max(c.Length, 2 * Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Length);
                    else if (c.Type == TdsType.BigVarBinary)
                        c.Length = Math.Max(c.Length, ((byte[])v).Length);
                    else if (c.Type == TdsType.DecimalN)
                        c.Scale = Math.Max(c.Scale, (byte)((decimal.GetBits((decimal)v)[3] >> 16) & 0xFF));
                }
                rs.Rows.Add(row);
            }
            foreach (ResultColumn c in rs.Columns)
                if ((c.Type == TdsType.NVarChar || c.Type == TdsType.BigVarBinary) && c.Length > 8000)
                    c.Length = -1;
            return rs;
        }

        /// <summary>
        /// Once the reader is closed: smallint columns read from a table column of the domain
        /// tinyint become tinyint.
        /// </summary>
        public static void TinyintColumns(List<ResultSet> results, NpgsqlConnection connection)
        {
            List<ResultColumn> candidates = new List<ResultColumn>();
            foreach (ResultSet rs in results)
                foreach (ResultColumn c in rs.Columns)
                    if (c.Source.HasValue)
                        candidates.Add(c);
            if (candidates.Count == 0)
                return;
            HashSet<(uint, short)> tinyint = new HashSet<(uint, short)>();
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "SELECT a.attrelid, a.attnum FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE t.typname = 'tinyint'", connection))
            using (NpgsqlDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    tinyint.Add(((uint)r.GetFieldValue<uint>(0), r.GetInt16(1)));
            foreach (ResultColumn c in candidates)
                if (tinyint.Contains(c.Source.Value))
                    c.Length = 1;
        }

        private static string Name(string pgName, TSqlTranslation translation)
        {
            if (translation.Spellings.TryGetValue(pgName, out string spelled))
                return spelled;
            if (pgName == "?column?" || translation.Functions.Contains(pgName) || CastNames.Contains(pgName))
                return "";
            return SchemaSpellings.TryGetValue(pgName, out spelled) ? spelled : pgName;
        }
    }
}
