// A parameter of an RPC request (MS-TDS 2.2.6.6): its name and value, read from the TYPE_INFO and
// value that SqlClient sends, and handed to PostgreSQL under the same name. An output parameter keeps its
// declared type, in which its value goes back (RETURNVALUE).
using System;
using System.Numerics;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Reads one RPC parameter from the request buffer, moving the shared offset past its type info
    /// and value, and turns it into an Npgsql parameter; the declared type it records is then
    /// adjusted into the column type an output value goes back in.
    /// </summary>
    public class TdsParameter
    {
        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        public string Name { get; private set; }

        public object Value { get; private set; }

        public NpgsqlDbType Type { get; private set; }

        /// <summary>Passed BY REF (ParameterDirection Output/InputOutput): its value goes back after the call.</summary>
        public bool Output { get; private set; }

        /// <summary>The declared type, as the type of the value that goes back.</summary>
        public ResultColumn Declared { get; private set; }

        /// <summary>The PostgreSQL type of the parameter (text for untyped text).</summary>
        public string TypeName
        {
            get
            {
                switch (Type)
                {
                    case NpgsqlDbType.Smallint: return "smallint";
                    case NpgsqlDbType.Integer: return "int";
                    case NpgsqlDbType.Bigint: return "bigint";
                    case NpgsqlDbType.Boolean: return "boolean";
                    case NpgsqlDbType.Double: return "float8";
                    case NpgsqlDbType.Numeric: return "numeric";
                    case NpgsqlDbType.Timestamp: return "timestamp";
                    case NpgsqlDbType.Date: return "date";
                    case NpgsqlDbType.Uuid: return "uuid";
                    case NpgsqlDbType.Bytea: return "bytea";
                    default: return "text";
                }
            }
        }

        public NpgsqlParameter ToNpgsql()
        {
            NpgsqlParameter p = new NpgsqlParameter(Name.TrimStart('@'), Type);
            p.Value = Value ?? DBNull.Value;
            return p;
        }

        public static TdsParameter Read(byte[] m, ref int p)
        {
            TdsParameter result = new TdsParameter();
            int nameLength = m[p++];
            result.Name = Encoding.Unicode.GetString(m, p, nameLength * 2);
            p += nameLength * 2;
            // Only the by-ref bit of the status byte is read; the default-value bit, which SQL
            // Server honours by using the procedure's default, is ignored here.
            result.Output = (m[p++] & 0x01) != 0; // status flags: fByRefValue
            byte type = m[p++];
            result.Declared = new ResultColumn { Name = result.Name, Type = type };
            int length;
            switch (type)
            {
                case TdsType.IntN:
                    result.Declared.Length = m[p++];
                    length = m[p++];
                    result.Type = length == 8 ? NpgsqlDbType.Bigint : length == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                    if (length == 1) result.Value = (short)m[p];
                    else if (length == 2) result.Value = BitConverter.ToInt16(m, p);
                    else if (length == 4) result.Value = BitConverter.ToInt32(m, p);
                    else if (length == 8) result.Value = BitConverter.ToInt64(m, p);
                    p += length;
                    break;
                case TdsType.Int1: case TdsType.Int2: case TdsType.Int4: case TdsType.Int8: case TdsType.Bit:
                    length = type == TdsType.Int8 ? 8 : type == TdsType.Int4 ? 4 : type == TdsType.Int2 ? 2 : 1;
                    result.Declared.Type = type == TdsType.Bit ? TdsType.BitN : TdsType.IntN;
                    result.Declared.Length = length;
                    result.Type = type == TdsType.Bit ? NpgsqlDbType.Boolean : length == 8 ? NpgsqlDbType.Bigint : length == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                    result.Value = type == TdsType.Bit ? (object)(m[p] != 0) : length == 1 ? (short)m[p] : length == 2 ? BitConverter.ToInt16(m, p) : length == 4 ? BitConverter.ToInt32(m, p) : (object)BitConverter.ToInt64(m, p);
                    p += length;
                    break;
                case TdsType.BitN:
                    p++;
                    length = m[p++];
                    result.Type = NpgsqlDbType.Boolean;
                    if (length > 0) result.Value = m[p] != 0;
                    p += length;
                    break;
                case TdsType.FltN:
                    p++;
                    length = m[p++];
                    result.Type = NpgsqlDbType.Double;
                    if (length == 4) result.Value = (double)BitConverter.ToSingle(m, p);
                    else if (length == 8) result.Value = BitConverter.ToDouble(m, p);
                    p += length;
                    break;
                case TdsType.DecimalN: case TdsType.NumericN:
                    p++;
                    // The precision is dropped, so the declared type that goes back keeps only the
                    // scale, whereas SQL Server returns an output decimal with its declared
                    // precision.
                    p++; // precision
                    byte scale = m[p++];
                    result.Declared.Type = TdsType.DecimalN;
                    result.Declared.Scale = scale;
                    length = m[p++];
                    result.Type = NpgsqlDbType.Numeric;
                    if (length > 0)
                    {
                        byte[] mantissa = new byte[length];
                        Array.Copy(m, p + 1, mantissa, 0, length - 1);
                        decimal d = (decimal)new BigInteger(mantissa);
                        for (int i = 0; i < scale; i++) d /= 10;
                        result.Value = m[p] == 0 ? -d : d;
                    }
                    p += length;
                    break;
                case TdsType.DateTimeN:
                    p++;
                    length = m[p++];
                    result.Type = NpgsqlDbType.Timestamp;
                    if (length == 8)
                        result.Value = Epoch1900.AddDays(BitConverter.ToInt32(m, p)).AddTicks((long)Math.Round(BitConverter.ToUInt32(m, p + 4) * 10000000m / 300m));
                    else if (length == 4)
                        result.Value = Epoch1900.AddDays(BitConverter.ToUInt16(m, p)).AddMinutes(BitConverter.ToUInt16(m, p + 2));
                    p += length;
                    break;
                case TdsType.DateN: case TdsType.DateTime2N:
                    byte timeScale = type == TdsType.DateTime2N ? m[p++] : (byte)0;
                    length = m[p++];
                    result.Type = type == TdsType.DateN ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp;
                    if (length > 0)
                    {
                        int timeLength = length - 3;
                        long time = 0;
                        for (int i = timeLength - 1; i >= 0; i--) time = (time << 8) | m[p + i];
                        int days = m[p + timeLength] | (m[p + timeLength + 1] << 8) | (m[p + timeLength + 2] << 16);
                        long ticks = time;
                        for (int i = timeScale; i < 7; i++) ticks *= 10;
                        result.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    }
                    p += length;
                    break;
                case TdsType.Guid:
                    p++;
                    length = m[p++];
                    result.Type = NpgsqlDbType.Uuid;
                    if (length == 16)
                    {
                        byte[] g = new byte[16];
                        Array.Copy(m, p, g, 0, 16);
                        result.Value = new Guid(g);
                    }
                    p += length;
                    break;
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    int maxLength = BitConverter.ToUInt16(m, p);
                    p += 2;
                    bool binary = type == TdsType.BigVarBinary || type == TdsType.BigBinary;
                    result.Declared.Type = binary ? TdsType.BigVarBinary : TdsType.NVarChar;
                    result.Declared.Length = maxLength == 0xFFFF ? -1 : maxLength;
                    if (!binary)
                        p += 5; // collation
                    byte[] data = maxLength == 0xFFFF ? ReadPlp(m, ref p) : ReadShort(m, ref p);
                    if (binary)
                    {
                        result.Type = NpgsqlDbType.Bytea;
                        result.Value = data;
                    }
                    else
                    {
                        // Untyped text: PostgreSQL takes it as the type the statement needs there, as
                        // SQL Server converts an nvarchar parameter.
                        result.Type = NpgsqlDbType.Unknown;
                        result.Value = data == null ? null
                            : type == TdsType.NVarChar || type == TdsType.NChar ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                    break;
                case TdsType.NText: case TdsType.Text:
                    // Maximum length and collation, then the value's length (0xFFFFFFFF: NULL) and the value.
                    p += 4 + 5;
                    int textLength = BitConverter.ToInt32(m, p);
                    p += 4;
                    result.Type = NpgsqlDbType.Unknown;
                    if (textLength >= 0)
                    {
                        result.Value = type == TdsType.NText ? Encoding.Unicode.GetString(m, p, textLength) : Encoding.Latin1.GetString(m, p, textLength);
                        p += textLength;
                    }
                    break;
                default:
                    // SQL Server accepts more types here, such as money, time and datetimeoffset;
                    // this code rejects them.
                    throw new TSqlException(8016, "The parameter " + result.Name + " has a type (0x" + type.ToString("X2") + ") that the SQL Server stand-in does not take.");
            }
            // The types a value goes back in (the types of ResultColumn).
            ResultColumn declared = result.Declared;
            // Date and datetime2 are narrowed to datetime and text or ntext widened to
            // nvarchar(max), so their output values go back in another type, whereas SQL Server
            // returns the declared type.
            if (declared.Type == TdsType.BitN) declared.Length = 1;
            else if (declared.Type == TdsType.FltN) declared.Length = 8;
            else if (declared.Type == TdsType.Guid) declared.Length = 16;
            else if (declared.Type == TdsType.DateTimeN || declared.Type == TdsType.DateN || declared.Type == TdsType.DateTime2N) { declared.Type = TdsType.DateTimeN; declared.Length = 8; }
            else if (declared.Type == TdsType.NText || declared.Type == TdsType.Text) { declared.Type = TdsType.NVarChar; declared.Length = -1; }
            return result;
        }

        private static byte[] ReadShort(byte[] m, ref int p)
        {
            int length = BitConverter.ToUInt16(m, p);
            p += 2;
            if (length == 0xFFFF)
                return null;
            byte[] data = new byte[length];
            Array.Copy(m, p, data, 0, length);
            p += length;
            return data;
        }

        private static byte[] ReadPlp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue)
                return null;
            System.IO.MemoryStream data = new System.IO.MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, p);
                p += 4;
                if (chunk == 0)
                    return data.ToArray();
                data.Write(m, p, chunk);
                p += chunk;
            }
        }
    }
}
