/*
 * Helpers for building old-versus-new change rows from client master data. DataSpt runs text
 * queries through SqlHelper, takes the first result table and wraps every failure in
 * InventoryCheckModifactionListCreationException with the SQL text. The AddOldNewVal* methods
 * compare a current row's column with the same column of an earlier row, if there is one. On a
 * difference they build a Bezeichnung/WertAlt/WertNeu row without adding it. AddNewRowToTable
 * stamps the fixing data onto such a row and adds it, so build-then-add is the required order.
 * Conversion turns raw codes into display strings.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.InventoryCheck.Business;
using System.Data;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.BestandsaufbauImpl
{
    /// <summary>
    /// Static-only utility; the private constructor prevents instances.
    /// </summary>
    internal class Conversion
    {

        private Conversion() { }
        /// <summary>
        /// 36 symbols, letters then digits, used as digits of a base-36 code.
        /// </summary>
        private static readonly string[] VkzMatrix =
        {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U",
            "V", "W", "X", "Y", "Z", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"
        };
        /// <summary>
        /// Offsets the number by 5·36² and writes the low three base-36 digits; for example 0 gives
        /// i=6480 → "FAA", 1 → "FAB", 36 → "FBA".
        /// </summary>
        public static string ConvertFrom(short vkzNummer)
        {
            int i = vkzNummer+5*36*36;
            return (VkzMatrix[(i / 36 / 36) % 36]) + (VkzMatrix[(i / 36) % 36]) + (VkzMatrix[(i) % 36]);
        }
        public static bool Compare(object o1, object o2)
        {
            return Compare(o1, o2, null);
        }
        /// <summary>
        /// Reference-equal values, including two nulls, match at once; otherwise nulls are replaced
        /// by defVal and the values are compared by string form, so boxed 5 of any numeric type
        /// equals "5". With defVal 0, null matches 0, but DBNull does not, since its string is
        /// empty.
        /// </summary>
        public static bool Compare(object o1, object o2, object defVal)
        {
            if (o1 == o2)
            {
                return true;
            }
            object o1l = o1 ?? defVal;
            object o2l = o2 ?? defVal;
            if (o1l == null || o2l == null)
            {
                return false;
            }
            return string.Compare(o1l.ToString(), o2l.ToString()) == 0;
        }
        /// <summary>
        /// Expects null or a boxed short; only the value 1 yields "Ja".
        /// </summary>
        public static string KtoNutzungToString(object ktoNutz)
        {
            if (null != ktoNutz)
            {
                if (((short)ktoNutz) == 1)
                {
                    return "Ja";
                }
            }
            return "Nein";
        }
        /// <summary>
        /// Expects null or a boxed byte; unlisted codes, such as 5, and null give an empty string.
        /// </summary>
        public static string HFTypToString(object hft)
        {
            string s = "";
            if (null != hft)
            {
                switch ((byte)hft)
                {
                    case 1: s = "AV"; break;
                    case 2: s = "AM"; break;
                    case 3: s = "F"; break;
                    case 4: s = "S"; break;
                    case 6: s = "SAV"; break;
                    case 7: s = "SAM"; break;
                    case 8: s = "*"; break;
                    default: break;
                }
            }
            return s;
        }
        /// <summary>
        /// Same pattern as HFTypToString for another byte code; unknown values give "".
        /// </summary>
        public static string StRechTypToString(object hft)
        {
            string s = "";
            if (null != hft)
            {
                switch ((byte)hft)
                {
                    case 1: s = "Keine Ust"; break;
                    case 3: s = "Nur Vorst";  break;
                    case 8: s = "Nur Ust";  break;
                    default: s = ""; break;
                }
            }
            return s;
        }
        /// <summary>
        /// Expects a boxed Int64 scaled by 10^f2ProzNks; for example 1950 with 2 places gives 19.5,
        /// formatted with the current culture. Zero, negative and null give "".
        /// </summary>
        internal static object F2ProzToString(object p, byte f2ProzNks)
        {
            string s = "";
            if (null != p)
            {
                double d = (Int64)p;
                if (d>0)
                {
                    d = d / (Math.Pow(10,f2ProzNks));
                    s = d.ToString();
                }
            }
            return s;
        }
    }

    internal class DataSpt
    {
        public static DataTable GetAllgDataVkz(string query, int mdtId, int wj, string dataPath)
        {
            return GetAllgDataVkz(query, mdtId, wj,-1, dataPath);
        }
        /// <summary>
        /// The query template takes client id as {0} and fiscal year as {1}, and consultant as {2}
        /// only when berNr is positive; the shorter overload passes -1 to leave it out.
        /// </summary>
        public static DataTable GetAllgDataVkz(string query, int mdtId, int wj, int berNr, string dataPath)
        {
            string sqlCmdQuery = (0 < berNr) ? string.Format(query, mdtId, wj, berNr)
                                             : string.Format(query, mdtId, wj);
            try
            {
                SqlHelper helper = new SqlHelper();
                DataSet ds = helper.GetResult(sqlCmdQuery, CommandType.Text, dataPath);
                if (ds != null && ds.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
                else
                {
                    throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, helper.LastError);
                }
            }
            catch (Exception e)
            {
                throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, e);
            }
        }
        /// <summary>
        /// Loads the general client data rows whose validity period contains the given year value.
        /// </summary>
        public static DataTable GetAllgemeinData(int mdtId, int wj, string dataPath)
        {
            string sqlCmdQuery = string.Format(sqlCmdQueryGetAllgDataTmpl, mdtId, wj);
            try
            {
                SqlHelper helper = new SqlHelper();
                DataSet ds = helper.GetResult(sqlCmdQuery, CommandType.Text, dataPath);
                if (ds != null && ds.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
                else
                {
                    throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, helper.LastError);
                }
            }
            catch (Exception e)
            {
                throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, e);
            }
        }
        private static string sqlCmdQueryGetAllgDataTmpl =
@"Select DatumVon, DatumBis, UstBesteuerungsArt, InsVersion from TORDEREL.u_irw_AllgemeineMdtDaten 
                                                where MdtID = {0} -- and DelVersion = 0x7FFFFFFF
                                                AND {1} between DatumVon and DatumBis";
        /// <summary>
        /// Rows come sorted by ascending InsVersion and all lie below insVers, so the last row is
        /// the version just before it. For versions 3, 5 and 9 with insVers 8, it returns the
        /// version-5 row; it returns null when there is none.
        /// </summary>
        public static DataRow GetFirstAllgemeinData(int mdtId, int wj, int insVers, string dataPath)
        {
            string sqlCmdQuery = string.Format(sqlCmdQueryAllgDatFirst, mdtId, wj, insVers);
            try
            {
                SqlHelper helper = new SqlHelper();
                DataSet ds = helper.GetResult(sqlCmdQuery, CommandType.Text, dataPath);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    return (dt.Rows.Count > 0)? dt.Rows[dt.Rows.Count - 1] : null;
                }
                else
                {
                    throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, helper.LastError);
                }
            }
            catch (Exception e)
            {
                throw new InventoryCheckModifactionListCreationException(sqlCmdQuery, e);
            }
        }

        private static string sqlCmdQueryAllgDatFirst =
@"Select distinct DatumVon, DatumBis, UstBesteuerungsArt, NutzungKtoFktIndiv,  NutzungKtoFktKanz,
            aDat.InsVersion
            from TORDEREL.u_irw_AllgemeineMdtDaten as aDat
            where aDat.MdtId = {0}
            AND {1}  between datumVon and datumBis
            AND InsVersion < {2}
            order by InsVersion";

        /// <summary>
        /// Truncates the string form to cut characters; for example "ABCDEFGH" with cut 4 gives
        /// "ABCD". A null value, a cut of zero or less, or an already short value is returned
        /// unchanged, as the original object.
        /// </summary>
        private static object cutObj(object o, short cut)
        {
            if (null != o && cut >0)
            {
                string s = o.ToString();
                if (cut < s.Length)
                {
                    o = s.Remove(cut);
                }
            }
            return o;
        }
        /// <summary>
        /// Builds but does not add the row; dt must have Bezeichnung, WertAlt and WertNeu columns.
        /// An old value that is null, DBNull or equal to defval is shown as "-", and both values
        /// are truncated with cutAt.
        /// </summary>
        private static DataRow AddOldNewValNoCmp(string name, object newVal, object oldVal, object defval, short cutAt, DataTable dt)
        {
            DataRow row = dt.NewRow();
            row["Bezeichnung"] = name;
            if ((null == oldVal) || System.DBNull.Value.Equals(oldVal) || Conversion.Compare(oldVal, defval))
            {
                row["WertAlt"] = "-";
            }
            else
            {
                row["WertAlt"] = cutObj(oldVal, cutAt);
            }
            row["WertNeu"] = cutObj(newVal, cutAt);
            return row;
        }
        /// <summary>
        /// Returns null when the values match, so callers can pass the result straight to
        /// AddNewRowToTable, which ignores null.
        /// </summary>
        public static DataRow AddOldNewVal(string name, object newVal, object oldVal, DataTable dt)
        {
            try
            {
                DataRow row = null;
                if (!Conversion.Compare(newVal,oldVal))
                {
                     row = AddOldNewValNoCmp(name, newVal, oldVal, null,0,dt);
                }
                return row;
            }
            catch (Exception e)
            {
                throw new InventoryCheckModifactionListCreationException("Bez: " + name, e);
            }
        }
        public static DataRow AddOldNewValCmp0eqNull(string name, object newVal, object oldVal, DataTable dt)
        {
            return AddOldNewValCmp0eqNull(name, newVal, oldVal, 0, dt);
        }
        /// <summary>
        /// Null is treated as 0 on both sides, so a change between null and 0 is not reported; a
        /// cutAt of 0 disables truncation.
        /// </summary>
        public static DataRow AddOldNewValCmp0eqNull(string name, object newVal, object oldVal, short cutAt, DataTable dt)
        {
            try
            {
                DataRow row = null;
                if (!Conversion.Compare(newVal, oldVal, 0))
                {
                    row = AddOldNewValNoCmp(name, newVal, oldVal, 0, cutAt, dt);
                }
                return row;
            }
            catch (Exception e)
            {
                throw new InventoryCheckModifactionListCreationException("Bez: " + name, e);
            }
        }
        /// <summary>
        /// The label is colName followed by colInfo. A null prevRow makes the old value null, so
        /// any non-null current value is reported as new.
        /// </summary>
        public static DataRow AddOldNewVal(string colName, string colInfo, DataRow actRow, DataRow prevRow, DataTable dt)
        {
            return AddOldNewVal(colName + colInfo, actRow[colName],
                                      ValOf(colName, prevRow), dt);
        }
        public static DataRow AddOldNewValDefault0(string colName, string colInfo, DataRow actRow, DataRow prevRow, DataTable dt)
        {
            return AddOldNewValCmp0eqNull(colName + colInfo, actRow[colName],
                                      ValOf(colName, prevRow), dt);
        }
        internal static DataRow AddOldNewValDefault0(string colName, string colInfo, DataRow actRow, DataRow prevRow, short cutAt, DataTable dt)
        {
            return AddOldNewValCmp0eqNull(colName + colInfo, actRow[colName],
                                      ValOf(colName, prevRow), cutAt, dt);
        }

        /// <summary>
        /// Every change row is stamped with the source row's fixing date and processing flag; the
        /// fixing number is set to -1.
        /// </summary>
        public static void CopyStdDatToNewRow(DataRow row, DataRow newrow)
        {
            newrow["Festschreibedatum"] = row["Festschreibedatum"];
            newrow["FestschreibeVkz"] = row["Verarbeitungskennzeichen"];
            newrow["Festschreibenummer"] = -1;
        }
        /// <summary>
        /// A null newrow, meaning no change, is silently skipped; otherwise it is completed and
        /// added to dt.
        /// </summary>
        public static void AddNewRowToTable(DataTable dt, DataRow row, DataRow newrow)
        {
            if (null != newrow)
            {
                CopyStdDatToNewRow(row, newrow);
                dt.Rows.Add(newrow);
            }
        }
        /// <summary>
        /// Returns null for a missing row, but DBNull for an empty column of an existing row; the
        /// comparers treat these differently.
        /// </summary>
        public static object ValOf(string colName, DataRow row)
        {
            if (null == row)
            {
                return null;
            }
            return row[colName];
        }
        public static string StRechTypToString(string colName, DataRow row)
        {
            return Conversion.StRechTypToString(ValOf(colName, row));
        }
        public static string HFTypToString(string colName, DataRow row)
        {
            return Conversion.HFTypToString(ValOf(colName, row));
        }
        internal static object F2ProzToString(string colName, DataRow row, byte f2ProzNks)
        {
            return Conversion.F2ProzToString(ValOf(colName,row), f2ProzNks);
        }

        /// <summary>
        /// Shortens the account number by 8 - sachKontoLRes trailing characters; for example
        /// "12345678" with 4 gives "1234". A string shorter than that count throws.
        /// </summary>
        internal static string KtoShortOf(string ktoVon, short sachKontoLRes)
        {
            if (sachKontoLRes < 8)
            {
                return ktoVon.Remove(ktoVon.Length + sachKontoLRes - 8);
            }
            else
            {
                return ktoVon;
            }
        }

        /// <summary>
        /// Requires FestschreibeVkz to be null, DBNull or a boxed short. A missing value is stored
        /// back as Int16.MaxValue and shown as "ZZZ". Otherwise VkzDat gets the three-character
        /// code, plus "/dd-MM-yyyy:HH-mm-ss" when a fixing date exists.
        /// </summary>
        internal static void BuildVkzEntry(DataRow row)
        {
            object veVkzObj = row["FestschreibeVkz"];
            short vkz = Int16.MaxValue;
            if (null!=veVkzObj && !System.DBNull.Value.Equals(veVkzObj))
            {
                vkz = (short)veVkzObj;
            }
            else
            {
                row["FestschreibeVkz"] = vkz;
            }
            if (vkz < Int16.MaxValue)
            {
                string v = Conversion.ConvertFrom(vkz);
                object oDate = row["Festschreibedatum"];
                if ((null != oDate) && !System.DBNull.Value.Equals(oDate))
                {
                    DateTime d = (DateTime)oDate;
                    v = v + "/" + d.ToString("dd-MM-yyyy:HH-mm-ss");
                }
                row["VkzDat"] = v;
            }
            else
            {
                row["VkzDat"] = "ZZZ";
            }
        }

    }
}
