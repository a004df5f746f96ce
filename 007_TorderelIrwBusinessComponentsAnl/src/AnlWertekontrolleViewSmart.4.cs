/*
 * Turns one database row into a typed object of sixty values and moves those values between
 * objects. The reader-based Init walks a caller-supplied array of field codes in step with the
 * reader's columns, so one object type can be filled from queries that select any subset of
 * columns in any order. The second Init and the static Copy move all sixty properties through the
 * IAnlWertekontrolleView interface, so any implementation can be the source or the target.
 * GetComparer passes the caller's sort fields to a comparer used to sort lists of such objects.
 */
using System;

using System.CodeDom.Compiler;

using System.Collections;
using System.Collections.Generic;


using System.Data;


using System.Text;






using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region classes AnlWertekontrolleViewSmart

    /// <summary>
    /// Represents a data object of the business object AnlWertekontrolleView.
    /// </summary>
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView, IBaseObject
    {
        #region methods IAnlWertekontrolleView

        /// <summary>
        /// Initializes the AnlWertekontrolleViewSmart instance with the data read from the specified data reader object.
        /// </summary>
        /// <param name="reader">the data reader object positioned on the row to read</param>
        /// <param name="fieldArray">the meaning of each field in the reader</param>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            // The loop is driven by fieldArray, not by reader.FieldCount. Position i is both the
            // reader column index and the slot holding that column's field code. So fieldArray
            // must not be longer than the number of columns the reader returns, and reader columns
            // beyond its length are never read.
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // Field codes 0 to 59 each name one property. For example, fieldArray {0, 6, 18}
                // puts column 0 into MdtId, column 1 into KBez and column 2 into StandWjEndBW, and
                // leaves every other property with the value it held before the call.
                int field = fieldArray[i];

                // There is no default branch, so a code outside 0 to 59 skips its column without
                // any error. If the same code appears twice, the later column overwrites the value
                // from the earlier one.
                switch (field)
                {
                    // Codes 0 to 3 fill non-nullable properties and call the typed getter with no
                    // IsDBNull check, so these columns are expected to always hold a value.
                    case 0:
                        this.MdtId = reader.GetInt32(i);
                        break;

                    case 1:
                        // Bereich and WjId are read with GetInt16, while MdtId and WgId are read
                        // with GetInt32. Each getter has to match the column's type in the query.
                        this.Bereich = reader.GetInt16(i);
                        break;

                    case 2:
                        this.WjId = reader.GetInt16(i);
                        break;

                    case 3:
                        this.WgId = reader.GetInt32(i);
                        break;

                    case 4:
                        // From code 4 on, every property is nullable. A database null becomes
                        // null, and any other value is read with the typed getter and wrapped, so
                        // an empty column stays distinct from zero.
                        this.Status = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<short>(reader.GetInt16(i));
                        break;

                    case 5:
                        // A null KontoNr column therefore yields null, not 0, and the same holds
                        // for FilialNr, GesNd and GesRestNd further down.
                        this.KontoNr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 6:
                        // Text columns follow the same rule and give null, not an empty string,
                        // when the column holds a database null.
                        this.KBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 7:
                        this.InventarNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 8:
                        this.InventarBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 9:
                        // KontoNrKBez is read from its own column; it is not built from KontoNr
                        // and KBez here.
                        this.KontoNrKBez = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 10:
                        // Amount columns are read with GetDecimal, so their scale and precision
                        // come through without a floating-point conversion.
                        this.StandWjBegAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 11:
                        this.ZugangAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 12:
                        this.AbgangAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 13:
                        this.UmbuchungPlusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 14:
                        this.UmbuchungMinusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 15:
                        this.KumulierteAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 16:
                        this.ZugangAbschrSumme = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 17:
                        this.ZuschrAhkSumme = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 18:
                        // Code 18 is StandWjEndBW and code 19 is StandWjBegBW. The codes follow
                        // this switch and not any naming pattern, so look them up here instead of
                        // inferring them from property names.
                        this.StandWjEndBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 19:
                        this.StandWjBegBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 20:
                        this.FilialNr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 21:
                        // KstNr and KtrNr are read as strings, unlike FilialNr just above, which
                        // is a nullable 32-bit integer.
                        this.KstNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 22:
                        this.KtrNr = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 23:
                        // AhkDatum is the only date column. GetDateTime returns the value as the
                        // reader supplies it, and no time zone conversion is done here.
                        this.AhkDatum = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<System.DateTime>(reader.GetDateTime(i));
                        break;

                    case 24:
                        this.AfAArt = reader.IsDBNull(i)
                            ? null
                            : reader.GetString(i);
                        break;

                    case 25:
                        this.GesNd = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 26:
                        this.GesRestNd = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<int>(reader.GetInt32(i));
                        break;

                    case 27:
                        // AfARestProz is a decimal, while GesNd and GesRestNd before it are whole
                        // numbers read as 32-bit integers.
                        this.AfARestProz = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 28:
                        this.ZuschreibungAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 29:
                        this.StandWjEndAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 30:
                        this.StandWjBegAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 31:
                        this.ZugangAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 32:
                        this.ZugangAbschrTeilwert = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 33:
                        this.ZugangAbschrSoAfa = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 34:
                        this.ZugangAbschrAhkAbzug = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 35:
                        this.AbgangAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 36:
                        this.UmbuchungPlusAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 37:
                        this.UmbuchungMinusAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 38:
                        this.ZuschreibungAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 39:
                        this.StandWjEndAbschr = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 40:
                        // Codes 40 to 47 fill the BW group of amounts, and 48 to 55 fill the SoPo
                        // group. Every one of them uses the same null-to-null, value-to-decimal
                        // rule.
                        this.ZugangBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 41:
                        this.AbgangBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 42:
                        this.UmbuchungPlusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 43:
                        this.UmbuchungMinusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 44:
                        this.AbschreibungBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 45:
                        this.AbschreibungBWTeilwert = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 46:
                        this.AbschreibungBWSoAfa = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 47:
                        this.ZuschreibungBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 48:
                        this.StandWjBegSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 49:
                        this.ZugangSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 50:
                        this.AbgangSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 51:
                        this.UmbuchungPlusSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 52:
                        this.UmbuchungMinusSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 53:
                        this.AbschreibungSoPoAufl = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 54:
                        this.ZuschreibungSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 55:
                        this.StandWjEndSoPo = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 56:
                        // Codes 56 to 59 are the highest codes handled. A new property needs a new
                        // code here and a matching assignment in Copy, or neither way of filling
                        // the object sets it.
                        this.UmbuchKontoPlusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 57:
                        this.UmbuchKontoMinusAhk = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 58:
                        this.UmbuchKontoPlusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;

                    case 59:
                        // Once the last column has been handled, the loop ends with no check that
                        // any particular code was present. A row read with a short fieldArray is
                        // therefore only partly filled.
                        this.UmbuchKontoMinusBW = reader.IsDBNull(i)
                            ? null
                            : new System.Nullable<decimal>(reader.GetDecimal(i));
                        break;
                }
            }
        }

        /// <summary>
        /// Initializes the AnlWertekontrolleViewSmart instance based on the values of the IAnlWertekontrolleView object.
        /// </summary>
        /// <param name="item">object that implements the IAnlWertekontrolleView interface</param>
        public void Init(IAnlWertekontrolleView item)
        {
            // Passes this as the destination, so every property of this instance is overwritten
            // with item's values, nulls included. A null item causes a NullReferenceException on
            // the first property read in Copy.
            Copy(this, item);
        }

        /// <summary>
        /// Copies the values from one object to another.
        /// </summary>
        /// <param name="dest">destination object</param>
        /// <param name="src">source object</param>
        public static void Copy(IAnlWertekontrolleView dest, IAnlWertekontrolleView src)
        {
            // Assigns the sixty properties one at a time, in the order of the field codes used by
            // the reader-based Init, so code n and the n-th assignment name the same property.
            // Both dest and src must be non-null. If they are the same object, each assignment
            // writes back the value it just read.
            dest.MdtId = src.MdtId;
            dest.Bereich = src.Bereich;
            dest.WjId = src.WjId;
            dest.WgId = src.WgId;
            // From Status on, the properties are nullable, so a null in src becomes a null in dest
            // instead of being skipped.
            dest.Status = src.Status;
            dest.KontoNr = src.KontoNr;
            // String properties are assigned by reference, so dest and src then share the same
            // string instances, which cannot be changed in place.
            dest.KBez = src.KBez;
            dest.InventarNr = src.InventarNr;
            dest.InventarBez = src.InventarBez;
            dest.KontoNrKBez = src.KontoNrKBez;
            dest.StandWjBegAhk = src.StandWjBegAhk;
            dest.ZugangAhk = src.ZugangAhk;
            dest.AbgangAhk = src.AbgangAhk;
            dest.UmbuchungPlusAhk = src.UmbuchungPlusAhk;
            dest.UmbuchungMinusAhk = src.UmbuchungMinusAhk;
            dest.KumulierteAbschr = src.KumulierteAbschr;
            dest.ZugangAbschrSumme = src.ZugangAbschrSumme;
            dest.ZuschrAhkSumme = src.ZuschrAhkSumme;
            dest.StandWjEndBW = src.StandWjEndBW;
            dest.StandWjBegBW = src.StandWjBegBW;
            dest.FilialNr = src.FilialNr;
            dest.KstNr = src.KstNr;
            dest.KtrNr = src.KtrNr;
            // AhkDatum is a nullable DateTime, so this assignment copies the value itself and
            // nothing is shared between the two objects.
            dest.AhkDatum = src.AhkDatum;
            dest.AfAArt = src.AfAArt;
            dest.GesNd = src.GesNd;
            dest.GesRestNd = src.GesRestNd;
            dest.AfARestProz = src.AfARestProz;
            dest.ZuschreibungAhk = src.ZuschreibungAhk;
            dest.StandWjEndAhk = src.StandWjEndAhk;
            dest.StandWjBegAbschr = src.StandWjBegAbschr;
            dest.ZugangAbschr = src.ZugangAbschr;
            dest.ZugangAbschrTeilwert = src.ZugangAbschrTeilwert;
            dest.ZugangAbschrSoAfa = src.ZugangAbschrSoAfa;
            dest.ZugangAbschrAhkAbzug = src.ZugangAbschrAhkAbzug;
            dest.AbgangAbschr = src.AbgangAbschr;
            dest.UmbuchungPlusAbschr = src.UmbuchungPlusAbschr;
            dest.UmbuchungMinusAbschr = src.UmbuchungMinusAbschr;
            dest.ZuschreibungAbschr = src.ZuschreibungAbschr;
            dest.StandWjEndAbschr = src.StandWjEndAbschr;
            // The BW and SoPo amounts keep the same grouping and order as codes 40 to 55 in the
            // reader-based Init.
            dest.ZugangBW = src.ZugangBW;
            dest.AbgangBW = src.AbgangBW;
            dest.UmbuchungPlusBW = src.UmbuchungPlusBW;
            dest.UmbuchungMinusBW = src.UmbuchungMinusBW;
            dest.AbschreibungBW = src.AbschreibungBW;
            dest.AbschreibungBWTeilwert = src.AbschreibungBWTeilwert;
            dest.AbschreibungBWSoAfa = src.AbschreibungBWSoAfa;
            dest.ZuschreibungBW = src.ZuschreibungBW;
            dest.StandWjBegSoPo = src.StandWjBegSoPo;
            dest.ZugangSoPo = src.ZugangSoPo;
            dest.AbgangSoPo = src.AbgangSoPo;
            dest.UmbuchungPlusSoPo = src.UmbuchungPlusSoPo;
            dest.UmbuchungMinusSoPo = src.UmbuchungMinusSoPo;
            dest.AbschreibungSoPoAufl = src.AbschreibungSoPoAufl;
            dest.ZuschreibungSoPo = src.ZuschreibungSoPo;
            dest.StandWjEndSoPo = src.StandWjEndSoPo;
            // The last four assignments match codes 56 to 59. A property added to the interface
            // but not added here keeps its old value in dest after Init(IAnlWertekontrolleView).
            dest.UmbuchKontoPlusAhk = src.UmbuchKontoPlusAhk;
            dest.UmbuchKontoMinusAhk = src.UmbuchKontoMinusAhk;
            dest.UmbuchKontoPlusBW = src.UmbuchKontoPlusBW;
            dest.UmbuchKontoMinusBW = src.UmbuchKontoMinusBW;
        }
        #endregion

        #region static methods IAnlWertekontrolleView
        /// <summary>
        /// Returns an IComparer implementation that can be used to sort lists of IAnlWertekontrolleView qualifications.
        /// </summary>
        /// <param name="sortFields">the fields to sort by</param>
        public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlWertekontrolleView
        {
            // Each call builds a new comparer from the caller's sortFields, and the resulting
            // order depends only on those fields. The constraint on T lets the same method serve
            // any type that implements IAnlWertekontrolleView, for example when sorting a
            // List<AnlWertekontrolleViewSmart>.
            return new AnlWertekontrolleViewComparer<T>(sortFields);
        }
        #endregion
    }

    #endregion
}
