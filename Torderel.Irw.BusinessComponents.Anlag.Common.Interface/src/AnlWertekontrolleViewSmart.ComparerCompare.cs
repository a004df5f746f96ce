/*
 * Orders view records by a list of sort keys that the caller chooses. The nested comparer walks
 * the keys in order. For each key, the matching entry in columnIndex picks which property to
 * compare, and the first key that gives a non-zero result decides the order. Each key has its own
 * ascending or descending direction, applied by negating only that key's result. The comparer
 * reads sortFields and columnIndex as shared state, so both must be set consistently before a sort
 * starts and must not change while it runs.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;

    using Torderel.Irw.Kernel;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;

	/// <summary>
	/// SmartDataObject für Datenobjekte vom Typ <see cref="IAnlWertekontrolleView"/>.
	/// </summary>
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
	{
        #region FieldsClass

	    /// <summary>
        /// Vergleichsklasse (vergleicht nach den eingestellten Kriterien).
        /// </summary>
        private sealed partial class AnlWertekontrolleViewComparer<T> : IComparer<T> where T : IAnlWertekontrolleView
        {
            /// <summary>
            /// Vergleicht zwei SmartDataObjects 
            /// vom Typ <see cref="IAnlWertekontrolleView"/> miteinander
            /// </summary>
            /// <param name="x">SmartDataObject 1 zum Vergleich</param>
            /// <param name="y">SmartDataObject 2 zum Vergleich</param>
            /// <returns>0, falls beide gleich sind, etc.</returns>
	        public int Compare(T x, T y)
	        {
                // Wenn die SmartDataObjects dieselbe Instanz sind, braucht auch nichts vergleichen zu werden
                if (Object.ReferenceEquals(x, y))
                {
                    // Returning 0 here skips every key comparison when an item is compared with
                    // itself, which some sort algorithms do. It also covers both arguments being
                    // null. A single null argument is not handled and throws as soon as the first
                    // property is read.
                    return 0;
                }

                // The number of sort keys, not the number of columns, bounds the loop. With zero
                // sort keys the loop never runs and every pair compares equal, so the resulting
                // order depends only on the sort algorithm.
                int count = sortFields.Length;
                // result starts at 0 so that the loop is entered, and it stays 0 as long as the
                // keys tie.
                int result = 0;
                // The loop stops at the first key that tells the two items apart, so later keys
                // only break ties. Example: with keys KontoNr then InventarNr, two items that both
                // have KontoNr 4 tie on the first key, and InventarNr decides.
                for (int i = 0; i < count && result == 0; i++)
                {
                    // columnIndex[i] is the column chosen for sort key i, so columnIndex must hold
                    // at least as many entries as sortFields. A column number outside 0 to 59
                    // matches no case and leaves result at 0. The loop then moves on to the next
                    // key, so such a key never affects the order.
                    switch (columnIndex[i])
                    {
                            // Columns 0 to 3 are compared directly and have no handling for
                            // missing values, unlike the nullable and text columns below.
                            case 0: result = x.MdtId.CompareTo(y.MdtId); break; 
                            case 1: result = x.Bereich.CompareTo(y.Bereich); break; 
                            case 2: result = x.WjId.CompareTo(y.WjId); break; 
                            case 3: result = x.WgId.CompareTo(y.WgId); break; 
                            // This is the pattern for nullable columns. Two present values compare
                            // by value, a missing value sorts before any present one, and two
                            // missing values tie. Example: x.Status null and y.Status 2 gives -1,
                            // so x comes first in ascending order and last in descending order.
                            case 4: result = x.Status.HasValue ? (y.Status.HasValue ? x.Status.Value.CompareTo(y.Status.Value) : 1) : (y.Status.HasValue ? -1 : 0); break; 
                            case 5: result = x.KontoNr.HasValue ? (y.KontoNr.HasValue ? x.KontoNr.Value.CompareTo(y.KontoNr.Value) : 1) : (y.KontoNr.HasValue ? -1 : 0); break; 
                            // This is the pattern for text columns. When x's text is present,
                            // string.CompareTo decides, and it returns a positive value when y's
                            // text is null, so null still sorts first. When x's text is null, the
                            // result is -1 if y's text is present and 0 if both are null. Example:
                            // x.KBez null and y.KBez "Maschinen" gives -1.
                            case 6: result = x.KBez != null ? x.KBez.CompareTo(y.KBez) : (y.KBez != null ? -1 : 0); break; 
                            case 7: result = x.InventarNr != null ? x.InventarNr.CompareTo(y.InventarNr) : (y.InventarNr != null ? -1 : 0); break; 
                            case 8: result = x.InventarBez != null ? x.InventarBez.CompareTo(y.InventarBez) : (y.InventarBez != null ? -1 : 0); break; 
                            case 9: result = x.KontoNrKBez != null ? x.KontoNrKBez.CompareTo(y.KontoNrKBez) : (y.KontoNrKBez != null ? -1 : 0); break; 
                            // The amount columns from here on use the nullable pattern. A missing
                            // amount is not treated as zero, so null sorts before even a negative
                            // amount such as -500.
                            case 10: result = x.StandWjBegAhk.HasValue ? (y.StandWjBegAhk.HasValue ? x.StandWjBegAhk.Value.CompareTo(y.StandWjBegAhk.Value) : 1) : (y.StandWjBegAhk.HasValue ? -1 : 0); break; 
                            case 11: result = x.ZugangAhk.HasValue ? (y.ZugangAhk.HasValue ? x.ZugangAhk.Value.CompareTo(y.ZugangAhk.Value) : 1) : (y.ZugangAhk.HasValue ? -1 : 0); break; 
                            case 12: result = x.AbgangAhk.HasValue ? (y.AbgangAhk.HasValue ? x.AbgangAhk.Value.CompareTo(y.AbgangAhk.Value) : 1) : (y.AbgangAhk.HasValue ? -1 : 0); break; 
                            case 13: result = x.UmbuchungPlusAhk.HasValue ? (y.UmbuchungPlusAhk.HasValue ? x.UmbuchungPlusAhk.Value.CompareTo(y.UmbuchungPlusAhk.Value) : 1) : (y.UmbuchungPlusAhk.HasValue ? -1 : 0); break; 
                            case 14: result = x.UmbuchungMinusAhk.HasValue ? (y.UmbuchungMinusAhk.HasValue ? x.UmbuchungMinusAhk.Value.CompareTo(y.UmbuchungMinusAhk.Value) : 1) : (y.UmbuchungMinusAhk.HasValue ? -1 : 0); break; 
                            case 15: result = x.KumulierteAbschr.HasValue ? (y.KumulierteAbschr.HasValue ? x.KumulierteAbschr.Value.CompareTo(y.KumulierteAbschr.Value) : 1) : (y.KumulierteAbschr.HasValue ? -1 : 0); break; 
                            case 16: result = x.ZugangAbschrSumme.HasValue ? (y.ZugangAbschrSumme.HasValue ? x.ZugangAbschrSumme.Value.CompareTo(y.ZugangAbschrSumme.Value) : 1) : (y.ZugangAbschrSumme.HasValue ? -1 : 0); break; 
                            case 17: result = x.ZuschrAhkSumme.HasValue ? (y.ZuschrAhkSumme.HasValue ? x.ZuschrAhkSumme.Value.CompareTo(y.ZuschrAhkSumme.Value) : 1) : (y.ZuschrAhkSumme.HasValue ? -1 : 0); break; 
                            case 18: result = x.StandWjEndBW.HasValue ? (y.StandWjEndBW.HasValue ? x.StandWjEndBW.Value.CompareTo(y.StandWjEndBW.Value) : 1) : (y.StandWjEndBW.HasValue ? -1 : 0); break; 
                            case 19: result = x.StandWjBegBW.HasValue ? (y.StandWjBegBW.HasValue ? x.StandWjBegBW.Value.CompareTo(y.StandWjBegBW.Value) : 1) : (y.StandWjBegBW.HasValue ? -1 : 0); break; 
                            case 20: result = x.FilialNr.HasValue ? (y.FilialNr.HasValue ? x.FilialNr.Value.CompareTo(y.FilialNr.Value) : 1) : (y.FilialNr.HasValue ? -1 : 0); break; 
                            case 21: result = x.KstNr != null ? x.KstNr.CompareTo(y.KstNr) : (y.KstNr != null ? -1 : 0); break; 
                            case 22: result = x.KtrNr != null ? x.KtrNr.CompareTo(y.KtrNr) : (y.KtrNr != null ? -1 : 0); break; 
                            // AhkDatum uses the same nullable pattern, so records without an
                            // AhkDatum come before the earliest date in ascending order.
                            case 23: result = x.AhkDatum.HasValue ? (y.AhkDatum.HasValue ? x.AhkDatum.Value.CompareTo(y.AhkDatum.Value) : 1) : (y.AhkDatum.HasValue ? -1 : 0); break; 
                            // string.CompareTo compares culture-sensitively using the current
                            // culture, so the order of AfAArt, KstNr and the other text columns
                            // can differ between machines with different culture settings.
                            case 24: result = x.AfAArt != null ? x.AfAArt.CompareTo(y.AfAArt) : (y.AfAArt != null ? -1 : 0); break; 
                            case 25: result = x.GesNd.HasValue ? (y.GesNd.HasValue ? x.GesNd.Value.CompareTo(y.GesNd.Value) : 1) : (y.GesNd.HasValue ? -1 : 0); break; 
                            case 26: result = x.GesRestNd.HasValue ? (y.GesRestNd.HasValue ? x.GesRestNd.Value.CompareTo(y.GesRestNd.Value) : 1) : (y.GesRestNd.HasValue ? -1 : 0); break; 
                            case 27: result = x.AfARestProz.HasValue ? (y.AfARestProz.HasValue ? x.AfARestProz.Value.CompareTo(y.AfARestProz.Value) : 1) : (y.AfARestProz.HasValue ? -1 : 0); break; 
                            case 28: result = x.ZuschreibungAhk.HasValue ? (y.ZuschreibungAhk.HasValue ? x.ZuschreibungAhk.Value.CompareTo(y.ZuschreibungAhk.Value) : 1) : (y.ZuschreibungAhk.HasValue ? -1 : 0); break; 
                            case 29: result = x.StandWjEndAhk.HasValue ? (y.StandWjEndAhk.HasValue ? x.StandWjEndAhk.Value.CompareTo(y.StandWjEndAhk.Value) : 1) : (y.StandWjEndAhk.HasValue ? -1 : 0); break; 
                            case 30: result = x.StandWjBegAbschr.HasValue ? (y.StandWjBegAbschr.HasValue ? x.StandWjBegAbschr.Value.CompareTo(y.StandWjBegAbschr.Value) : 1) : (y.StandWjBegAbschr.HasValue ? -1 : 0); break; 
                            case 31: result = x.ZugangAbschr.HasValue ? (y.ZugangAbschr.HasValue ? x.ZugangAbschr.Value.CompareTo(y.ZugangAbschr.Value) : 1) : (y.ZugangAbschr.HasValue ? -1 : 0); break; 
                            case 32: result = x.ZugangAbschrTeilwert.HasValue ? (y.ZugangAbschrTeilwert.HasValue ? x.ZugangAbschrTeilwert.Value.CompareTo(y.ZugangAbschrTeilwert.Value) : 1) : (y.ZugangAbschrTeilwert.HasValue ? -1 : 0); break; 
                            case 33: result = x.ZugangAbschrSoAfa.HasValue ? (y.ZugangAbschrSoAfa.HasValue ? x.ZugangAbschrSoAfa.Value.CompareTo(y.ZugangAbschrSoAfa.Value) : 1) : (y.ZugangAbschrSoAfa.HasValue ? -1 : 0); break; 
                            case 34: result = x.ZugangAbschrAhkAbzug.HasValue ? (y.ZugangAbschrAhkAbzug.HasValue ? x.ZugangAbschrAhkAbzug.Value.CompareTo(y.ZugangAbschrAhkAbzug.Value) : 1) : (y.ZugangAbschrAhkAbzug.HasValue ? -1 : 0); break; 
                            case 35: result = x.AbgangAbschr.HasValue ? (y.AbgangAbschr.HasValue ? x.AbgangAbschr.Value.CompareTo(y.AbgangAbschr.Value) : 1) : (y.AbgangAbschr.HasValue ? -1 : 0); break; 
                            case 36: result = x.UmbuchungPlusAbschr.HasValue ? (y.UmbuchungPlusAbschr.HasValue ? x.UmbuchungPlusAbschr.Value.CompareTo(y.UmbuchungPlusAbschr.Value) : 1) : (y.UmbuchungPlusAbschr.HasValue ? -1 : 0); break; 
                            case 37: result = x.UmbuchungMinusAbschr.HasValue ? (y.UmbuchungMinusAbschr.HasValue ? x.UmbuchungMinusAbschr.Value.CompareTo(y.UmbuchungMinusAbschr.Value) : 1) : (y.UmbuchungMinusAbschr.HasValue ? -1 : 0); break; 
                            case 38: result = x.ZuschreibungAbschr.HasValue ? (y.ZuschreibungAbschr.HasValue ? x.ZuschreibungAbschr.Value.CompareTo(y.ZuschreibungAbschr.Value) : 1) : (y.ZuschreibungAbschr.HasValue ? -1 : 0); break; 
                            case 39: result = x.StandWjEndAbschr.HasValue ? (y.StandWjEndAbschr.HasValue ? x.StandWjEndAbschr.Value.CompareTo(y.StandWjEndAbschr.Value) : 1) : (y.StandWjEndAbschr.HasValue ? -1 : 0); break; 
                            case 40: result = x.ZugangBW.HasValue ? (y.ZugangBW.HasValue ? x.ZugangBW.Value.CompareTo(y.ZugangBW.Value) : 1) : (y.ZugangBW.HasValue ? -1 : 0); break; 
                            case 41: result = x.AbgangBW.HasValue ? (y.AbgangBW.HasValue ? x.AbgangBW.Value.CompareTo(y.AbgangBW.Value) : 1) : (y.AbgangBW.HasValue ? -1 : 0); break; 
                            case 42: result = x.UmbuchungPlusBW.HasValue ? (y.UmbuchungPlusBW.HasValue ? x.UmbuchungPlusBW.Value.CompareTo(y.UmbuchungPlusBW.Value) : 1) : (y.UmbuchungPlusBW.HasValue ? -1 : 0); break; 
                            case 43: result = x.UmbuchungMinusBW.HasValue ? (y.UmbuchungMinusBW.HasValue ? x.UmbuchungMinusBW.Value.CompareTo(y.UmbuchungMinusBW.Value) : 1) : (y.UmbuchungMinusBW.HasValue ? -1 : 0); break; 
                            case 44: result = x.AbschreibungBW.HasValue ? (y.AbschreibungBW.HasValue ? x.AbschreibungBW.Value.CompareTo(y.AbschreibungBW.Value) : 1) : (y.AbschreibungBW.HasValue ? -1 : 0); break; 
                            case 45: result = x.AbschreibungBWTeilwert.HasValue ? (y.AbschreibungBWTeilwert.HasValue ? x.AbschreibungBWTeilwert.Value.CompareTo(y.AbschreibungBWTeilwert.Value) : 1) : (y.AbschreibungBWTeilwert.HasValue ? -1 : 0); break; 
                            case 46: result = x.AbschreibungBWSoAfa.HasValue ? (y.AbschreibungBWSoAfa.HasValue ? x.AbschreibungBWSoAfa.Value.CompareTo(y.AbschreibungBWSoAfa.Value) : 1) : (y.AbschreibungBWSoAfa.HasValue ? -1 : 0); break; 
                            case 47: result = x.ZuschreibungBW.HasValue ? (y.ZuschreibungBW.HasValue ? x.ZuschreibungBW.Value.CompareTo(y.ZuschreibungBW.Value) : 1) : (y.ZuschreibungBW.HasValue ? -1 : 0); break; 
                            case 48: result = x.StandWjBegSoPo.HasValue ? (y.StandWjBegSoPo.HasValue ? x.StandWjBegSoPo.Value.CompareTo(y.StandWjBegSoPo.Value) : 1) : (y.StandWjBegSoPo.HasValue ? -1 : 0); break; 
                            case 49: result = x.ZugangSoPo.HasValue ? (y.ZugangSoPo.HasValue ? x.ZugangSoPo.Value.CompareTo(y.ZugangSoPo.Value) : 1) : (y.ZugangSoPo.HasValue ? -1 : 0); break; 
                            case 50: result = x.AbgangSoPo.HasValue ? (y.AbgangSoPo.HasValue ? x.AbgangSoPo.Value.CompareTo(y.AbgangSoPo.Value) : 1) : (y.AbgangSoPo.HasValue ? -1 : 0); break; 
                            case 51: result = x.UmbuchungPlusSoPo.HasValue ? (y.UmbuchungPlusSoPo.HasValue ? x.UmbuchungPlusSoPo.Value.CompareTo(y.UmbuchungPlusSoPo.Value) : 1) : (y.UmbuchungPlusSoPo.HasValue ? -1 : 0); break; 
                            case 52: result = x.UmbuchungMinusSoPo.HasValue ? (y.UmbuchungMinusSoPo.HasValue ? x.UmbuchungMinusSoPo.Value.CompareTo(y.UmbuchungMinusSoPo.Value) : 1) : (y.UmbuchungMinusSoPo.HasValue ? -1 : 0); break; 
                            case 53: result = x.AbschreibungSoPoAufl.HasValue ? (y.AbschreibungSoPoAufl.HasValue ? x.AbschreibungSoPoAufl.Value.CompareTo(y.AbschreibungSoPoAufl.Value) : 1) : (y.AbschreibungSoPoAufl.HasValue ? -1 : 0); break; 
                            case 54: result = x.ZuschreibungSoPo.HasValue ? (y.ZuschreibungSoPo.HasValue ? x.ZuschreibungSoPo.Value.CompareTo(y.ZuschreibungSoPo.Value) : 1) : (y.ZuschreibungSoPo.HasValue ? -1 : 0); break; 
                            case 55: result = x.StandWjEndSoPo.HasValue ? (y.StandWjEndSoPo.HasValue ? x.StandWjEndSoPo.Value.CompareTo(y.StandWjEndSoPo.Value) : 1) : (y.StandWjEndSoPo.HasValue ? -1 : 0); break; 
                            case 56: result = x.UmbuchKontoPlusAhk.HasValue ? (y.UmbuchKontoPlusAhk.HasValue ? x.UmbuchKontoPlusAhk.Value.CompareTo(y.UmbuchKontoPlusAhk.Value) : 1) : (y.UmbuchKontoPlusAhk.HasValue ? -1 : 0); break; 
                            case 57: result = x.UmbuchKontoMinusAhk.HasValue ? (y.UmbuchKontoMinusAhk.HasValue ? x.UmbuchKontoMinusAhk.Value.CompareTo(y.UmbuchKontoMinusAhk.Value) : 1) : (y.UmbuchKontoMinusAhk.HasValue ? -1 : 0); break; 
                            case 58: result = x.UmbuchKontoPlusBW.HasValue ? (y.UmbuchKontoPlusBW.HasValue ? x.UmbuchKontoPlusBW.Value.CompareTo(y.UmbuchKontoPlusBW.Value) : 1) : (y.UmbuchKontoPlusBW.HasValue ? -1 : 0); break; 
                            // Column 59 is the highest number handled. A new sortable column needs
                            // a case with its own number here, and the numbers stored in
                            // columnIndex must match these cases.
                            case 59: result = x.UmbuchKontoMinusBW.HasValue ? (y.UmbuchKontoMinusBW.HasValue ? x.UmbuchKontoMinusBW.Value.CompareTo(y.UmbuchKontoMinusBW.Value) : 1) : (y.UmbuchKontoMinusBW.HasValue ? -1 : 0); break; 
                    }
                    // Direction is applied per key, right after that key's comparison, so mixed
                    // directions work, for example ascending KontoNr with descending StandWjEndBW.
                    // Negating also moves missing values to the end for a descending key. The
                    // check on 0 leaves ties untouched so that the next key can still decide.
                    if (0 != result && sortFields[i].Direction == ListSortDirection.Descending)
                    {
                        // Example: x with 100 and y with 250 give a negative result in ascending
                        // order. For a descending key it becomes positive, so the larger value is
                        // placed first.
                        result = -result;
                    }
                }
                // The result is the first non-zero key result, possibly negated, or 0 when every
                // key ties. Callers should rely only on its sign, because string comparisons may
                // return values other than -1 and 1.
                return result;
            }
        }
        #endregion FieldsClass
    }
}
