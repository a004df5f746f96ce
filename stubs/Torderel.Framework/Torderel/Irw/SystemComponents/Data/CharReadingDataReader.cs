// Part of the host stand-in's data layer: the reader the data access service hands out for a statement. It reads what
// the SQL Server client's reader reads and, where that reader has no answer (SqlDataReader.GetChar), a char column
// (char(1)) as its one character, as the product's data layer does for the parts' data objects.
using System;
using System.Data;

namespace Torderel.Irw.SystemComponents.Data
{
    public class CharReadingDataReader : IDataReader
    {
        private readonly IDataReader reader;

        public CharReadingDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// SqlDataReader.GetChar throws NotSupportedException, but this GetChar reads the column's
        /// value: a string gives its first character ("AB" gives 'A'), an empty string gives a
        /// space, and a value that is not a string gives whatever Convert.ToChar makes of it.
        /// </summary>
        public char GetChar(int i)
        {
            object value = reader.GetValue(i);
            string text = value as string;
            return text != null ? (text.Length > 0 ? text[0] : ' ') : Convert.ToChar(value);
        }

        public object this[int i] { get { return reader[i]; } }
        public object this[string name] { get { return reader[name]; } }
        public int Depth { get { return reader.Depth; } }
        public int FieldCount { get { return reader.FieldCount; } }
        public bool IsClosed { get { return reader.IsClosed; } }
        public int RecordsAffected { get { return reader.RecordsAffected; } }
        public void Close() { reader.Close(); }
        public void Dispose() { reader.Dispose(); }
        public bool GetBoolean(int i) { return reader.GetBoolean(i); }
        public byte GetByte(int i) { return reader.GetByte(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return reader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public IDataReader GetData(int i) { return reader.GetData(i); }
        public string GetDataTypeName(int i) { return reader.GetDataTypeName(i); }
        public DateTime GetDateTime(int i) { return reader.GetDateTime(i); }
        public decimal GetDecimal(int i) { return reader.GetDecimal(i); }
        public double GetDouble(int i) { return reader.GetDouble(i); }
        public Type GetFieldType(int i) { return reader.GetFieldType(i); }
        public float GetFloat(int i) { return reader.GetFloat(i); }
        public Guid GetGuid(int i) { return reader.GetGuid(i); }
        public short GetInt16(int i) { return reader.GetInt16(i); }
        public int GetInt32(int i) { return reader.GetInt32(i); }
        public long GetInt64(int i) { return reader.GetInt64(i); }
        public string GetName(int i) { return reader.GetName(i); }
        public int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public string GetString(int i) { return reader.GetString(i); }
        public object GetValue(int i) { return reader.GetValue(i); }
        public int GetValues(object[] values) { return reader.GetValues(values); }
        public bool IsDBNull(int i) { return reader.IsDBNull(i); }
        public bool NextResult() { return reader.NextResult(); }
        public bool Read() { return reader.Read(); }
    }
}
