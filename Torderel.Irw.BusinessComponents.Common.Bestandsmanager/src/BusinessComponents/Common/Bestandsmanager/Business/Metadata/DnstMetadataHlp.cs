/*
 * Parses the option and selection strings of the metadata XML. A string is cut into entries at
 * commas, semicolons and spaces, and each entry is cut into key, alias, compare keyword and values
 * at colons (and, for key/alias/value lists, also at equals signs). Enum names and the two-letter
 * compare keywords are resolved here, and GetCmpSql turns a compare type back into its SQL
 * operator.
 */
using System;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    internal static class DnstMetadataHlp
    {
        /// <summary>
        /// An entry cannot contain a space, since a space ends it just as a comma or semicolon
        /// does.
        /// </summary>
        static char[] splitKeyValuePairs = new char[] { ',', ';', ' ' };
        static char[] splitKeyValueXML = new char[] { ':' };
        static char[] splitKeyValueList = new char[] { ':', '=' };
        static char[] cmpValues = new char[] { '<', '>', '=' };

        /// <summary>
        /// Returns null for a null or empty string; otherwise calls Enum.Parse case-insensitively,
        /// which throws ArgumentException for a name that is not a member of enumType.
        /// </summary>
        internal static object EnumParse(Type enumType, string fldStr)
        {
            if (!string.IsNullOrEmpty(fldStr))
                return Enum.Parse(enumType, fldStr, true);
            return null;
        }

        /// <summary>
        /// wandelt Key/Alias/Value-Paare und Where-Klauseln in eine Liste von Key/Value-Paaren um.
        /// Bei den Aliasnamen handelt es sich um Felder, die in der Where-Klausel und in der jeweiligen Konstruktor-Deklaration verwendet werden
        /// </summary>
        internal static KeyValueList SplitKeyAliasValueList(string str)
        {
            return SplitKeyValueList(str, true);
        }

        /// <summary>
        /// wandelt Key/Alias/Value-Paare und Where-Klauseln in eine Liste von Key/Value-Paaren um.
        /// Bei den Aliasnamen handelt es sich um Felder, die in der Where-Klausel und in der jeweiligen Konstruktor-Deklaration verwendet werden
        /// </summary>
        internal static KeyValueList SplitWhereClause(string str)
        {
            return SplitKeyValueList(str, false);
        }

        /// <summary>
        /// Returns null when str is null or holds only separators, never an empty list. Example:
        /// "A:x:1, B=2" with isKeyAliasValueList true gives Key A, Alias x, Value 1 and Key B,
        /// Value 2.
        /// </summary>
        internal static KeyValueList SplitKeyValueList(string str, bool isKeyAliasValueList)
        {
            KeyValueList kvList = null;

            if (str != null)
            {
                string[] cols = str.Split(splitKeyValuePairs, StringSplitOptions.RemoveEmptyEntries);

                if (cols.Length > 0)
                {
                    kvList = new KeyValueList();

                    foreach (string col in cols)
                    {
                        kvList.Add(DnstMetadataHlp.SplitKeyValue(col, isKeyAliasValueList));
                    }
                }
            }
            return kvList;
        }

        internal static KeyValue SplitKeyValue(string str, bool isKeyAliasValueList)
        {
            KeyValue keyValue = null;

            if (str != null)
            {
                // Empty pieces are dropped, so "A::1" reads like "A:1". The where form splits at
                // ':' alone, so an '=' stays inside a piece there.
                string[] cols = str.Split((isKeyAliasValueList) ? splitKeyValueList : splitKeyValueXML, StringSplitOptions.RemoveEmptyEntries);

                if (cols.Length > 0)
                {
                    keyValue = new KeyValue();

                    int pos = 0;
                    if (cols.Length > pos)
                        keyValue.Key = cols[pos++];

                    if (isKeyAliasValueList)
                    {
                        // Two pieces are key and value, and three are key, alias and value. With
                        // more than three pieces, the second becomes the value and the rest is
                        // ignored.
                        if (cols.Length == 3)
                            keyValue.Alias = cols[pos++];
                        if (cols.Length > 1)
                            keyValue.Value = cols[pos++];
                    }
                    else
                    {
                        //Im Falle von INOV.Aktion.xml kann das Alias auch weggelassen werden kann, deshalb hier die Prüfung 
                        if (cols.Length > pos)
                        {
                            // A piece that is not a compare keyword is taken as the alias, which
                            // lets the alias be omitted. Example: "Wj:ge:5" gives Key Wj, GE,
                            // Value 5, while "Datum:d:bt:1:9" gives Alias d, BT, Value 1 and
                            // Value2 9.
                            if (!GetCmpType(cols[pos]).HasValue)
                                keyValue.Alias = cols[pos++];
                        }
                        if (cols.Length > pos)
                        {
                            if (GetCmpType(cols[pos]).HasValue)
                                keyValue.CompareType = GetCmpType(cols[pos++]).Value;
                        }
                        if (cols.Length > pos)
                            keyValue.Value = cols[pos++];
                        if (cols.Length > pos)
                            keyValue.Value2 = cols[pos++];
                    }
                }
            }
            return keyValue;
        }

        /// <summary>
        /// Keywords are compared ordinally, ignoring case; any other text, such as a value, yields
        /// null.
        /// </summary>
        private static CompareType? GetCmpType(string fldStr)
        {
            if (fldStr.Equals("eq", StringComparison.OrdinalIgnoreCase))
                return CompareType.EQ;
            if (fldStr.Equals("ne", StringComparison.OrdinalIgnoreCase))
                return CompareType.NE;
            if (fldStr.Equals("ge", StringComparison.OrdinalIgnoreCase))
                return CompareType.GE;
            if (fldStr.Equals("gt", StringComparison.OrdinalIgnoreCase))
                return CompareType.GT;
            if (fldStr.Equals("le", StringComparison.OrdinalIgnoreCase))
                return CompareType.LE;
            if (fldStr.Equals("lt", StringComparison.OrdinalIgnoreCase))
                return CompareType.LT;
            if (fldStr.Equals("bt", StringComparison.OrdinalIgnoreCase))
                return CompareType.BT;
            if (fldStr.Equals("lk", StringComparison.OrdinalIgnoreCase))
                return CompareType.Like;
            return null;
        }

        internal static string GetCmpSql(CompareType cmpType)
        {
            if (cmpType == CompareType.EQ)
                return "=";
            if (cmpType == CompareType.GT)
                return ">";
            if (cmpType == CompareType.GE)
                return ">=";
            if (cmpType == CompareType.LT)
                return "<";
            if (cmpType == CompareType.LE)
                return "<=";
            // The spaces around between and like let the operator be concatenated directly between
            // a column name and a value; a between range is then closed with " and " and Value2.
            // Compare types not listed return null.
            if (cmpType == CompareType.BT)
                return " between ";
            if (cmpType == CompareType.Like)
                return " like ";
            if (cmpType == CompareType.NE)
                return "<>";
            return null;
        }
    }
}
