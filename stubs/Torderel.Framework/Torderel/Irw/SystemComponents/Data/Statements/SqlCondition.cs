// Part of the host stand-in's statement builder: one condition of a WHERE or ON clause, written as T-SQL with
// parameters.
using System.Collections.Generic;
using System.Globalization;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public abstract class SqlCondition
    {
        /// <summary>Appends the condition's SQL; its values become parameters @p0, @p1, ... in order.</summary>
        public abstract string ToSql(IList<object> parameters);

        /// <summary>Adds the value to the parameters and returns its name (@pN).</summary>
        public static string Parameter(IList<object> parameters, object value)
        {
            parameters.Add(value);
            return "@p" + (parameters.Count - 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The SQL with its parameters @p0, @p1, ... written in as T-SQL literals (BuildSqlStatement: callers run or
        /// trace the text itself).</summary>
        public static string WithValuesWrittenIn(string sql, IList<object> parameters)
        {
            return System.Text.RegularExpressions.Regex.Replace(sql, @"@p(\d+)\b", m =>
            {
                object value = parameters[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)];
                if (value is bool)
                    return (bool)value ? "1" : "0";
                if (value is System.DateTime)
                    return "'" + ((System.DateTime)value).ToString("yyyyMMdd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                if (value is System.IConvertible && !(value is string) && !(value is char))
                    return System.Convert.ToString(value, CultureInfo.InvariantCulture);
                return "N'" + System.Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            });
        }

        /// <summary>A field or expression as SQL, any other value as a parameter (null as NULL).</summary>
        public static string Operand(IList<object> parameters, object value)
        {
            var field = value as ExtendedField;
            if (field != null)
                return field.ToSql(parameters);
            var select = value as ExtendedSelectStatement;
            if (select != null)
                return "(" + select.ToSql(parameters) + ")";
            if (value == null || value is System.DBNull)
                return "NULL";
            if (value is System.Enum)
                value = System.Convert.ChangeType(value, System.Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            if (value is char)
                value = value.ToString();
            return Parameter(parameters, value);
        }
    }
}
