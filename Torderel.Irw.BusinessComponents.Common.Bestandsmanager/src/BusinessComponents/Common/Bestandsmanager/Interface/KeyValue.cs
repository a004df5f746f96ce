/*
 * One entry of a KeyValueList: a key, an optional alias (the field name under which the key is
 * used in a where clause), a value, a second value for BETWEEN and the compare type.
 */
using System;
using System.Globalization;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class KeyValue
    {
        public KeyValue()
        {
            CompareType = CompareType.Equal;
        }

        public KeyValue(string key, string alias, object value)
            : this()
        {
            Key = key;
            Alias = alias;
            Value = value;
        }

        public string Key { get; set; }

        public string Alias { get; set; }

        public object Value { get; set; }

        public object Value2 { get; set; }

        public CompareType CompareType { get; set; }

        /// <summary>True when the key (and, where given, the alias) match, ignoring case.</summary>
        public bool Matches(string key, string alias)
        {
            return string.Equals(Key, key, StringComparison.OrdinalIgnoreCase)
                && (alias == null || string.Equals(Alias, alias, StringComparison.OrdinalIgnoreCase));
        }

        public string GetString()
        {
            return Value == null ? null : Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        public bool GetBoolean()
        {
            if (Value == null)
                return false;
            if (Value is bool)
                return (bool)Value;
            string s = GetString().Trim();
            int i;
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                return i != 0;
            bool b;
            return bool.TryParse(s, out b) && b;
        }

        public int? GetInt32()
        {
            if (Value == null)
                return null;
            if (Value is Enum)
                return Convert.ToInt32(Value, CultureInfo.InvariantCulture);
            int i;
            return int.TryParse(GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : (Value is IConvertible && !(Value is string) ? Convert.ToInt32(Value, CultureInfo.InvariantCulture) : (int?)null);
        }

        public override string ToString()
        {
            return Key + (string.IsNullOrEmpty(Alias) ? string.Empty : ":" + Alias) + "=" + GetString();
        }
    }
}
