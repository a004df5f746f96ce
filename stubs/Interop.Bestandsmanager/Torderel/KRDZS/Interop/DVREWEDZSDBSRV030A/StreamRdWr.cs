// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.StreamRdWr (the KRDZS database COM server's table reader):
// ImportFromFile loads a text file (first line: the column names; then one row a line, fields split by
// Spaltentrennzeichen, texts enclosed in Textqualifizierer) into a table, each row with the column values set.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public class StreamRdWr
    {
        private readonly Dictionary<string, object> columnValues = new Dictionary<string, object>();

        public dynamic DbErrorInfo { get; private set; }
        public string Spaltentrennzeichen { get; set; }
        public string Textqualifizierer { get; set; }
        public int TxtFormat { get; set; }

        public void set_ColumnValue(string column, object value)
        {
            columnValues[column] = value;
        }

        public void ResetAllColumnValues()
        {
            columnValues.Clear();
        }

        public void ImportFromFile(Connection connection, string table, string file)
        {
            string[] lines = File.ReadAllLines(file, TxtFormat == (int)Const.SRWtMdfUnicode ? Encoding.UTF8 : Encoding.Default);
            if (lines.Length == 0)
                return;
            List<string> columns = Split(lines[0]);
            for (int l = 1; l < lines.Length; l++)
            {
                if (lines[l].Length == 0)
                    continue;
                List<string> fields = Split(lines[l]);
                var names = new List<string>();
                var command = new SqlCommand { Connection = connection.SqlConnection };
                for (int i = 0; i < columns.Count && i < fields.Count; i++)
                {
                    if (columnValues.ContainsKey(columns[i]))
                        continue;
                    names.Add(columns[i]);
                    int number;
                    command.Parameters.AddWithValue("@p" + command.Parameters.Count, int.TryParse(fields[i], out number) ? (object)number : fields[i]);
                }
                foreach (KeyValuePair<string, object> value in columnValues)
                {
                    names.Add(value.Key);
                    command.Parameters.AddWithValue("@p" + command.Parameters.Count, value.Value);
                }
                var placeholders = new List<string>();
                for (int i = 0; i < names.Count; i++)
                    placeholders.Add("@p" + i);
                command.CommandText = "INSERT INTO TORDEREL." + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", placeholders) + ")";
                command.ExecuteNonQuery();
            }
        }

        private List<string> Split(string line)
        {
            var fields = new List<string>();
            char separator = string.IsNullOrEmpty(Spaltentrennzeichen) ? ',' : Spaltentrennzeichen[0];
            char qualifier = string.IsNullOrEmpty(Textqualifizierer) ? '\0' : Textqualifizierer[0];
            var field = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == qualifier)
                    quoted = !quoted;
                else if (c == separator && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
