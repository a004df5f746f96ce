// Writes the tokens of a TDS reply (MS-TDS 2.2.7) and sends them as packets of the agreed size.
using System;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsWriter
    {
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        public const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;

        /// <summary>Collation Latin1_General_CI_AS (code page 1252), sent with every string column.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        private readonly MemoryStream buffer = new MemoryStream();

        public void Byte(byte b) { buffer.WriteByte(b); }
        public void Bytes(byte[] b) { buffer.Write(b, 0, b.Length); }
        public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }

        public void BVarChar(string s)
        {
            s = s ?? "";
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            UShort(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + 2 * newValue.Length + 1 + 2 * oldValue.Length);
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChangeCollation()
        {
            Byte(0xE3);
            UShort(1 + 1 + Collation.Length + 1);
            Byte(7);
            Byte((byte)Collation.Length);
            Bytes(Collation);
            Byte(0);
        }

        public void LoginAck(string program, byte major, byte minor, ushort build)
        {
            Byte(0xAD);
            UShort(1 + 4 + 1 + 2 * program.Length + 4);
            Byte(1); // SQL_TSQL
            // TDS 7.4 is acknowledged whatever version the client's LOGIN7 asks for, whereas SQL
            // Server answers with the lower of the client's version and its own.
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            BVarChar(program);
            Bytes(new byte[] { major, minor, (byte)(build >> 8), (byte)build });
        }

        /// <summary>An ERROR (class 11 and up) or INFO token.</summary>
        public void Message(bool error, int number, byte state, byte severity, string text, string server, string procedure, int line)
        {
            Byte(error ? (byte)0xAA : (byte)0xAB);
            UShort(4 + 1 + 1 + 2 + 2 * text.Length + 1 + 2 * server.Length + 1 + 2 * procedure.Length + 4);
            Int(number);
            Byte(state);
            Byte(severity);
            UsVarChar(text);
            BVarChar(server);
            BVarChar(procedure);
            Int(line);
        }

        /// <summary>DONE, DONEPROC or DONEINPROC; SqlClient counts affected rows only of commands other than SELECT.</summary>
        public void Done(byte token, ushort status, long rowCount, bool select = true)
        {
            Byte(token);
            UShort(status);
            // Only SELECT or INSERT is named as the current command, whereas SQL Server sends the
            // token of the statement actually run, such as UPDATE or DELETE.
            UShort(select ? 0xC1 : 0xC3); // current command: SELECT or INSERT
            Long(rowCount);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        public void ColumnMetadata(ResultSet rs)
        {
            Byte(0x81);
            UShort(rs.Columns.Count);
            foreach (ResultColumn c in rs.Columns)
            {
                Int(0);       // user type
                // Every column is flagged nullable whatever its PostgreSQL column allows, whereas
                // SQL Server reports the column's real nullability.
                UShort(0x0001 | 0x0008); // nullable, updatable unknown
                TypeInfo(c);
                BVarChar(c.Name);
            }
        }

        /// <summary>RETURNVALUE: the value of an output parameter (its ordinal and name in the call) after the call.</summary>
        public void ReturnValue(int ordinal, ResultColumn c, object value)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(c.Name);
            Byte(0x01); // an output parameter
            Int(0);     // user type
            UShort(0x0001);
            TypeInfo(c);
            Value(c, value);
        }

        /// <summary>TYPE_INFO of a column or parameter: its type and, by type, length, precision/scale, collation.</summary>
        private void TypeInfo(ResultColumn c)
        {
            Byte(c.Type);
            switch (c.Type)
            {
                case TdsType.IntN: case TdsType.FltN: case TdsType.BitN: case TdsType.DateTimeN: case TdsType.Guid:
                    Byte((byte)c.Length);
                    break;
                case TdsType.DecimalN:
                    // Length 17 and precision 38 are sent for every decimal, whereas SQL Server
                    // sends the column's own precision and a length of 5, 9, 13 or 17 to fit it.
                    Byte(17);
                    Byte(38);
                    Byte(c.Scale);
                    break;
                case TdsType.NVarChar:
                    UShort(c.Length < 0 ? 0xFFFF : Math.Max(c.Length, 2));
                    Bytes(Collation);
                    break;
                case TdsType.BigVarBinary:
                    UShort(c.Length < 0 ? 0xFFFF : Math.Max(c.Length, 1));
                    break;
            }
        }

        public void Row(ResultSet rs, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < values.Length; i++)
                Value(rs.Columns[i], values[i]);
        }

        private void Value(ResultColumn c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Type)
            {
                case TdsType.IntN:
                    if (isNull) { Byte(0); break; }
                    Byte((byte)c.Length);
                    long l = Convert.ToInt64(v);
                    if (c.Length == 1) Byte((byte)l);
                    else if (c.Length == 2) UShort((ushort)(short)l);
                    else if (c.Length == 4) Int((int)l);
                    else Long(l);
                    break;
                case TdsType.BitN:
                    if (isNull) { Byte(0); break; }
                    Byte(1);
                    Byte((bool)v ? (byte)1 : (byte)0);
                    break;
                case TdsType.FltN:
                    if (isNull) { Byte(0); break; }
                    Byte(8);
                    Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case TdsType.DecimalN:
                    if (isNull) { Byte(0); break; }
                    decimal d = Math.Round(Convert.ToDecimal(v), c.Scale);
                    BigInteger m = new BigInteger(Math.Abs(d) * Pow10(c.Scale));
                    Byte(17);
                    Byte(d < 0 ? (byte)0 : (byte)1);
                    byte[] mb = new byte[16];
                    byte[] raw = m.ToByteArray();
                    Array.Copy(raw, mb, Math.Min(raw.Length, 16));
                    Bytes(mb);
                    break;
                case TdsType.DateTimeN:
                    if (isNull) { Byte(0); break; }
                    DateTime t = (DateTime)v;
                    Byte(8);
                    Int((t.Date - Epoch1900).Days);
                    Int((int)Math.Round((t - t.Date).Ticks / (TimeSpan.TicksPerMillisecond * 10m / 3m)));
                    break;
                case TdsType.Guid:
                    if (isNull) { Byte(0); break; }
                    Byte(16);
                    Bytes(((Guid)v).ToByteArray());
                    break;
                case TdsType.NVarChar:
                    Variable(isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)), c.Length < 0);
                    break;
                case TdsType.BigVarBinary:
                    Variable(isNull ? null : (byte[])v, c.Length < 0);
                    break;
            }
        }

        /// <summary>A value of a variable-length type: 2-byte length, or partly length-prefixed chunks for (max).</summary>
        private void Variable(byte[] data, bool plp)
        {
            if (!plp)
            {
                if (data == null) { UShort(0xFFFF); return; }
                UShort(data.Length);
                Bytes(data);
                return;
            }
            if (data == null) { Long(-1); return; }
            Long(data.Length);
            if (data.Length > 0)
            {
                Int(data.Length);
                Bytes(data);
            }
            Int(0);
        }

        private static decimal Pow10(int n)
        {
            decimal p = 1;
            for (int i = 0; i < n; i++) p *= 10;
            return p;
        }

        /// <summary>Sends what was written as one message of packets of the given type and size, and empties the buffer.</summary>
        public void Send(Stream stream, byte packetType, int packetSize)
        {
            byte[] data = buffer.ToArray();
            buffer.SetLength(0);
            int chunk = packetSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[8 + n];
                packet[0] = packetType;
                packet[1] = last ? (byte)1 : (byte)0;
                packet[2] = (byte)((8 + n) >> 8);
                packet[3] = (byte)(8 + n);
                // Bytes 4 and 5, the SPID, stay zero, whereas SQL Server puts the session's id
                // into each packet it sends.
                packet[6] = packetId++;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }
    }
}
