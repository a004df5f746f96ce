/*
 * Ordered list of key/alias/value entries with an optional parent list: Find, Get* and SetValue
 * look in this list first and then up the parents, the *WithoutParents variants only here. Used
 * for settings, filter values of positions and the properties of an Ordnungsbegriff.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class KeyValueList
    {
        /// <summary>How ToString writes the entries.</summary>
        public enum FormatMode
        {
            /// <summary>key=value, separated by ", ".</summary>
            Default,
            /// <summary>Only the values, separated by ",".</summary>
            ValuesInFilterString,
            /// <summary>key:type:value without the alias, separated by ",".</summary>
            TypedKeyWithoutAlias,
            /// <summary>key:alias:value, separated by ", ".</summary>
            Long,
        }

        private readonly List<KeyValue> entries = new List<KeyValue>();

        public KeyValueList()
        {
        }

        public KeyValueList ParentKeyValueList { get; set; }

        public int Count
        {
            get { return entries.Count; }
        }

        /// <summary>A List (not IList), so that XmlSerializer reads the entries of settings given as XML.</summary>
        public List<KeyValue> Entries
        {
            get { return entries; }
        }

        /// <summary>The entries of this list, then those of the parents that this list does not override.</summary>
        public IEnumerable<KeyValue> EntriesWithParents
        {
            get
            {
                List<KeyValue> all = new List<KeyValue>(entries);
                for (KeyValueList p = ParentKeyValueList; p != null; p = p.ParentKeyValueList)
                {
                    foreach (KeyValue kv in p.entries)
                    {
                        if (all.Find(x => x.Matches(kv.Key, kv.Alias)) == null)
                            all.Add(kv);
                    }
                }
                return all;
            }
        }

        /// <summary>The entry of key (here or in a parent), or null.</summary>
        public KeyValue this[string key]
        {
            get { return Find(key); }
        }

        public void Clear()
        {
            entries.Clear();
        }

        public KeyValue Add(KeyValue keyValue)
        {
            if (keyValue != null)
                entries.Add(keyValue);
            return keyValue;
        }

        public void Add(KeyValueList list)
        {
            if (list != null)
            {
                foreach (KeyValue kv in list.entries)
                    entries.Add(kv);
            }
        }

        public KeyValue Add(string key)
        {
            return Add(new KeyValue(key, null, null));
        }

        public KeyValue Add(string key, object value)
        {
            return Add(new KeyValue(key, null, value));
        }

        public KeyValue Add(string key, string alias, object value)
        {
            return Add(new KeyValue(key, alias, value));
        }

        /// <summary>Adds the key of ob (BerNr, MandNr, optionally WjBeg and MdtId).</summary>
        public void Add(Ordnungsbegriff ob, bool withWj, bool withMdtId)
        {
            if (ob == null)
                return;
            SetValueWithoutParents("BerNr", null, ob.Bnr);
            SetValueWithoutParents("MandNr", null, ob.Mnr);
            if (withWj)
                SetValueWithoutParents("WjBeg", null, ob.Wj);
            if (withMdtId)
                SetValueWithoutParents("MdtId", null, ob.MdtId);
        }

        /// <summary>Adds the entries of list whose key is not yet present here.</summary>
        public void AddConditional(KeyValueList list, bool withParents, bool overwrite, bool withNull)
        {
            if (list == null)
                return;
            foreach (KeyValue kv in withParents ? list.EntriesWithParents : list.entries)
            {
                if (!withNull && kv.Value == null)
                    continue;
                KeyValue own = FindWithoutParents(kv.Key, kv.Alias);
                if (own == null)
                    entries.Add(new KeyValue(kv.Key, kv.Alias, kv.Value) { Value2 = kv.Value2, CompareType = kv.CompareType });
                else if (overwrite)
                    own.Value = kv.Value;
            }
        }

        public KeyValue AddWithoutParents(string key, string alias, object value)
        {
            return Add(key, alias, value);
        }

        public KeyValue Find(string key)
        {
            return Find(key, null);
        }

        public KeyValue Find(string key, string alias)
        {
            for (KeyValueList l = this; l != null; l = l.ParentKeyValueList)
            {
                KeyValue kv = l.FindWithoutParents(key, alias);
                if (kv != null)
                    return kv;
            }
            return null;
        }

        public KeyValue FindWithoutParents(string key, string alias)
        {
            return entries.Find(x => x.Matches(key, alias));
        }

        public object GetValue(string key)
        {
            KeyValue kv = Find(key);
            return kv == null ? null : kv.Value;
        }

        public string GetString(string key)
        {
            KeyValue kv = Find(key);
            return kv == null ? null : kv.GetString();
        }

        public bool GetBoolean(string key)
        {
            KeyValue kv = Find(key);
            return kv != null && kv.GetBoolean();
        }

        public int? GetInt32(string key)
        {
            KeyValue kv = Find(key);
            return kv == null ? null : kv.GetInt32();
        }

        /// <summary>Sets the value where the key is found (here or in a parent), else adds it here.</summary>
        public KeyValue SetValue(string key, object value)
        {
            KeyValue kv = Find(key);
            if (kv == null)
                return Add(key, value);
            kv.Value = value;
            return kv;
        }

        public KeyValue SetValueWithoutParents(string key, string alias, object value)
        {
            KeyValue kv = FindWithoutParents(key, alias);
            if (kv == null)
                return Add(key, alias, value);
            kv.Value = value;
            return kv;
        }

        /// <summary>Parses the text value of key into type (culture-free, or through formatProvider).</summary>
        public void ConvertTo(string key, Type type, IFormatProvider formatProvider)
        {
            KeyValue kv = FindWithoutParents(key, null);
            if (kv == null || kv.Value == null || type.IsInstanceOfType(kv.Value))
                return;
            string s = kv.GetString();
            IBestandsdiensteCustomFormatter fmt = formatProvider as IBestandsdiensteCustomFormatter;
            if (fmt != null)
                kv.Value = fmt.Parse(s, type, 0);
            else if (type == typeof(Guid))
                kv.Value = new Guid(s);
            else
                kv.Value = Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A context for the client year named by BerNr, MandNr, WjBeg and MdtId.</summary>
        public Context AsContextBmj()
        {
            return new Context(null, GetInt32("MdtId") ?? 0, GetInt32("BerNr") ?? 0, GetInt32("MandNr") ?? 0, GetInt32("WjBeg") ?? 0);
        }

        /// <summary>Keeps letters and digits only.</summary>
        public static string StrWithoutSymbols(string str)
        {
            if (str == null)
                return null;
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (char.IsLetterOrDigit(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public string ToString(FormatMode mode, IFormatProvider formatProvider)
        {
            ICustomFormatter fmt = formatProvider as ICustomFormatter;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValue kv in entries)
            {
                string value = fmt != null ? fmt.Format(null, kv.Value, formatProvider) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                switch (mode)
                {
                    case FormatMode.ValuesInFilterString:
                        sb.Append(sb.Length > 0 ? "," : string.Empty).Append(value);
                        break;
                    case FormatMode.TypedKeyWithoutAlias:
                        sb.Append(sb.Length > 0 ? "," : string.Empty).Append(kv.Key).Append(':').Append(value);
                        break;
                    case FormatMode.Long:
                        sb.Append(sb.Length > 0 ? ", " : string.Empty).Append(kv.Key);
                        if (!string.IsNullOrEmpty(kv.Alias))
                            sb.Append(':').Append(kv.Alias);
                        sb.Append(':').Append(value);
                        break;
                    default:
                        sb.Append(sb.Length > 0 ? ", " : string.Empty).Append(kv.Key).Append('=').Append(value);
                        break;
                }
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            return ToString(FormatMode.Default, null);
        }
    }
}
