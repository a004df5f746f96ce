/*
 * Orders inventory rows for a multi-column sort. A comparer nested in the row class walks the
 * chosen sort keys in priority order and returns the first non-zero comparison. Each key position
 * i pairs sortFields[i], which gives the direction, with the comparer's own columnIndex[i],
 * which names the column by number, so the two arrays must stay aligned position by position.
 * Within one column, a missing value (no HasValue, or a null reference) ranks below a present one,
 * and two missing values tie. A descending key negates the column result, which also moves missing
 * values to the end for that key.
 */
#region GeneratedCode
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    
    public sealed partial class AnlInventarViewSmart : global::Torderel.Irw.Kernel.SmartDataObject, IAnlInventarView, global::Torderel.Irw.Kernel.IBaseObject
    {
        private sealed partial class AnlInventarViewComparer<T> : global::System.Collections.Generic.IComparer<T> where T : IAnlInventarView
        {
            /// <summary>
            /// Returns a negative number when x sorts before y, a positive one when it sorts after,
            /// and zero when every key ties. Only the sign matters to an IComparer&lt;T&gt;
            /// consumer. Rows are compared key by key, and a later key counts only when all earlier
            /// keys tie. When sortFields is empty the loop body never runs, so every pair compares
            /// equal and the sort order is left to the caller's algorithm.
            /// </summary>
            public int Compare(T x, T y)
            {
                // The same instance always equals itself, and two null references also land here,
                // so this shortcut skips the key loop entirely. Past this point both x and y are
                // dereferenced in every case, so callers must pass rows that are not null.
                if (object.ReferenceEquals(x, y))
                {
                    return 0;
                }
                // The key count comes from sortFields alone. columnIndex is read with the same i,
                // so it needs at least this many entries, or the lookup below throws
                // IndexOutOfRangeException.
                int numKeys = sortFields.Length;
                // Starting at zero lets the loop enter for the first key. It is also the final
                // answer when there are no keys.
                int result = 0;
                // The result == 0 condition turns the keys into a tie-breaker chain. Take keys
                // Bereich then AhkDatum: two rows with equal Bereich give 0 on the first pass, so
                // the second pass decides by AhkDatum. If Bereich already differs, the loop exits
                // after one pass and AhkDatum is never read.
                for (int i = 0; i < numKeys && result == 0; i++)
                {
                    // Translates key position i into the column number the switch understands,
                    // from the array the constructor (AnlInventarViewSmart.ComparerConstructor.cs) filled for this
                    // comparer.
                    int columnIndex = this.columnIndex[i];
                    // Each case sets result for exactly one column. A number with no case,
                    // negative or above 110, leaves result at 0, so that key counts as a tie and
                    // the next key decides.
                    switch (columnIndex)
                    {
                        // Plain CompareTo cases like this one have no null or HasValue check, so
                        // the value is compared directly. The other cases use one of two shapes: a
                        // HasValue test for nullable members, or a null-reference test.
                        case 0: // MdtId
                            result = x.MdtId.CompareTo(y.MdtId); 
                            break;
                        case 1: // Bereich
                            result = x.Bereich.CompareTo(y.Bereich); 
                            break;
                        case 2: // WjId
                            result = x.WjId.CompareTo(y.WjId); 
                            break;
                        case 3: // WgId
                            result = x.WgId.CompareTo(y.WgId); 
                            break;
                        case 4: // Status
                            // The nullable rule, worked through: with x.Status = 2 and y.Status =
                            // 5, 2.CompareTo(5) is negative and x comes first. If x has a value
                            // and y has none, the result is 1 and x comes after. If x has none and
                            // y is 5, the result is -1. If both are missing, the result is 0 and
                            // the next key decides. Every HasValue case below follows this same
                            // three-way rule.
                            result = x.Status.HasValue ? (y.Status.HasValue ? x.Status.Value.CompareTo(y.Status.Value) : 1) : (y.Status.HasValue ? -1 : 0); 
                            break;
                        case 5: // KontoNr
                            result = x.KontoNr.CompareTo(y.KontoNr); 
                            break;
                        case 6: // InventarNr
                            result = x.InventarNr.CompareTo(y.InventarNr); 
                            break;
                        case 7: // InventarBez
                            // The reference rule: when x.InventarBez is null, the result is -1 if
                            // y's value is set and 0 if it is not. When x's value is set, its own
                            // CompareTo receives y's value even if that is null. For String,
                            // CompareTo(null) returns a positive number, which keeps empty values
                            // before filled ones, and text is compared by the current culture, so
                            // text order can change with the thread's culture.
                            result = x.InventarBez != null ? x.InventarBez.CompareTo(y.InventarBez) : (y.InventarBez != null ? -1 : 0); 
                            break;
                        case 8: // AhkDatum
                            // No missing-value handling here, unlike the nullable date columns
                            // further down such as VollabgangDat and Bestelldatum, which can group
                            // rows without a value at the front.
                            result = x.AhkDatum.CompareTo(y.AhkDatum); 
                            break;
                        case 9: // WKZ
                            result = x.WKZ.CompareTo(y.WKZ); 
                            break;
                        case 10: // AhkBetragWjEnd
                            // The year-end amounts in cases 10 to 12 are read directly. The
                            // matching year-begin amounts in cases 22 and 23 go through the
                            // HasValue rule, so only a missing opening value gets sorted into the
                            // missing group.
                            result = x.AhkBetragWjEnd.CompareTo(y.AhkBetragWjEnd); 
                            break;
                        case 11: // StWertWjEnd
                            result = x.StWertWjEnd.CompareTo(y.StWertWjEnd); 
                            break;
                        case 12: // NAfaWjEnd
                            result = x.NAfaWjEnd.CompareTo(y.NAfaWjEnd); 
                            break;
                        case 13: // SAfaWjEnd
                            // SAfaWjEnd is the only year-end value in this run that is handled as
                            // nullable. Under an ascending key, a row without it sorts ahead of
                            // every row that has one.
                            result = x.SAfaWjEnd.HasValue ? (y.SAfaWjEnd.HasValue ? x.SAfaWjEnd.Value.CompareTo(y.SAfaWjEnd.Value) : 1) : (y.SAfaWjEnd.HasValue ? -1 : 0); 
                            break;
                        case 14: // GesNd
                            result = x.GesNd.HasValue ? (y.GesNd.HasValue ? x.GesNd.Value.CompareTo(y.GesNd.Value) : 1) : (y.GesNd.HasValue ? -1 : 0); 
                            break;
                        case 15: // AfAArt
                            result = x.AfAArt != null ? x.AfAArt.CompareTo(y.AfAArt) : (y.AfAArt != null ? -1 : 0); 
                            break;
                        case 16: // AfaProz
                            result = x.AfaProz.HasValue ? (y.AfaProz.HasValue ? x.AfaProz.Value.CompareTo(y.AfaProz.Value) : 1) : (y.AfaProz.HasValue ? -1 : 0); 
                            break;
                        case 17: // KstNr
                            // If cost-centre numbers are held as text, they order character by
                            // character under the reference rule, so "10" sorts before "9" because
                            // '1' comes before '9'.
                            result = x.KstNr != null ? x.KstNr.CompareTo(y.KstNr) : (y.KstNr != null ? -1 : 0); 
                            break;
                        case 18: // KtrNr
                            result = x.KtrNr != null ? x.KtrNr.CompareTo(y.KtrNr) : (y.KtrNr != null ? -1 : 0); 
                            break;
                        case 19: // FilialNr
                            result = x.FilialNr.HasValue ? (y.FilialNr.HasValue ? x.FilialNr.Value.CompareTo(y.FilialNr.Value) : 1) : (y.FilialNr.HasValue ? -1 : 0); 
                            break;
                        case 20: // LieferantenNr
                            result = x.LieferantenNr.HasValue ? (y.LieferantenNr.HasValue ? x.LieferantenNr.Value.CompareTo(y.LieferantenNr.Value) : 1) : (y.LieferantenNr.HasValue ? -1 : 0); 
                            break;
                        case 21: // LieferantenNrAlt
                            result = x.LieferantenNrAlt.HasValue ? (y.LieferantenNrAlt.HasValue ? x.LieferantenNrAlt.Value.CompareTo(y.LieferantenNrAlt.Value) : 1) : (y.LieferantenNrAlt.HasValue ? -1 : 0); 
                            break;
                        case 22: // AhkBetragWjBeg
                            result = x.AhkBetragWjBeg.HasValue ? (y.AhkBetragWjBeg.HasValue ? x.AhkBetragWjBeg.Value.CompareTo(y.AhkBetragWjBeg.Value) : 1) : (y.AhkBetragWjBeg.HasValue ? -1 : 0); 
                            break;
                        case 23: // StWertWjBeg
                            result = x.StWertWjBeg.HasValue ? (y.StWertWjBeg.HasValue ? x.StWertWjBeg.Value.CompareTo(y.StWertWjBeg.Value) : 1) : (y.StWertWjBeg.HasValue ? -1 : 0); 
                            break;
                        case 24: // NAfaVj
                            result = x.NAfaVj.HasValue ? (y.NAfaVj.HasValue ? x.NAfaVj.Value.CompareTo(y.NAfaVj.Value) : 1) : (y.NAfaVj.HasValue ? -1 : 0); 
                            break;
                        case 25: // SAfaAufgeVj
                            result = x.SAfaAufgeVj.HasValue ? (y.SAfaAufgeVj.HasValue ? x.SAfaAufgeVj.Value.CompareTo(y.SAfaAufgeVj.Value) : 1) : (y.SAfaAufgeVj.HasValue ? -1 : 0); 
                            break;
                        case 26: // SAbschrArt
                            result = x.SAbschrArt != null ? x.SAbschrArt.CompareTo(y.SAbschrArt) : (y.SAbschrArt != null ? -1 : 0); 
                            break;
                        case 27: // SAfaGesProz
                            result = x.SAfaGesProz.HasValue ? (y.SAfaGesProz.HasValue ? x.SAfaGesProz.Value.CompareTo(y.SAfaGesProz.Value) : 1) : (y.SAfaGesProz.HasValue ? -1 : 0); 
                            break;
                        case 28: // Restbeguenst
                            result = x.Restbeguenst.HasValue ? (y.Restbeguenst.HasValue ? x.Restbeguenst.Value.CompareTo(y.Restbeguenst.Value) : 1) : (y.Restbeguenst.HasValue ? -1 : 0); 
                            break;
                        case 29: // SAbschrVerteil
                            result = x.SAbschrVerteil.HasValue ? (y.SAbschrVerteil.HasValue ? x.SAbschrVerteil.Value.CompareTo(y.SAbschrVerteil.Value) : 1) : (y.SAbschrVerteil.HasValue ? -1 : 0); 
                            break;
                        case 30: // VollabgangDat
                            result = x.VollabgangDat.HasValue ? (y.VollabgangDat.HasValue ? x.VollabgangDat.Value.CompareTo(y.VollabgangDat.Value) : 1) : (y.VollabgangDat.HasValue ? -1 : 0); 
                            break;
                        case 31: // VersArt
                            result = x.VersArt.HasValue ? (y.VersArt.HasValue ? x.VersArt.Value.CompareTo(y.VersArt.Value) : 1) : (y.VersArt.HasValue ? -1 : 0); 
                            break;
                        case 32: // IndTabNr
                            result = x.IndTabNr != null ? x.IndTabNr.CompareTo(y.IndTabNr) : (y.IndTabNr != null ? -1 : 0); 
                            break;
                        case 33: // LebAkte
                            // Among cases 24 to 48 this is the only column compared directly.
                            // Every other column in that range uses either the HasValue rule or
                            // the null-reference rule.
                            result = x.LebAkte.CompareTo(y.LebAkte); 
                            break;
                        case 34: // Bestelldatum
                            result = x.Bestelldatum.HasValue ? (y.Bestelldatum.HasValue ? x.Bestelldatum.Value.CompareTo(y.Bestelldatum.Value) : 1) : (y.Bestelldatum.HasValue ? -1 : 0); 
                            break;
                        case 35: // ErlAfaArt
                            result = x.ErlAfaArt != null ? x.ErlAfaArt.CompareTo(y.ErlAfaArt) : (y.ErlAfaArt != null ? -1 : 0); 
                            break;
                        case 36: // HerArt
                            result = x.HerArt != null ? x.HerArt.CompareTo(y.HerArt) : (y.HerArt != null ? -1 : 0); 
                            break;
                        case 37: // WertPap
                            result = x.WertPap != null ? x.WertPap.CompareTo(y.WertPap) : (y.WertPap != null ? -1 : 0); 
                            break;
                        case 38: // ImportKz
                            result = x.ImportKz.HasValue ? (y.ImportKz.HasValue ? x.ImportKz.Value.CompareTo(y.ImportKz.Value) : 1) : (y.ImportKz.HasValue ? -1 : 0); 
                            break;
                        case 39: // AnmId
                            result = x.AnmId.HasValue ? (y.AnmId.HasValue ? x.AnmId.Value.CompareTo(y.AnmId.Value) : 1) : (y.AnmId.HasValue ? -1 : 0); 
                            break;
                        case 40: // AfaBeg
                            result = x.AfaBeg.HasValue ? (y.AfaBeg.HasValue ? x.AfaBeg.Value.CompareTo(y.AfaBeg.Value) : 1) : (y.AfaBeg.HasValue ? -1 : 0); 
                            break;
                        case 41: // AfaBegNa
                            result = x.AfaBegNa != null ? x.AfaBegNa.CompareTo(y.AfaBegNa) : (y.AfaBegNa != null ? -1 : 0); 
                            break;
                        case 42: // Basiswert
                            result = x.Basiswert.HasValue ? (y.Basiswert.HasValue ? x.Basiswert.Value.CompareTo(y.Basiswert.Value) : 1) : (y.Basiswert.HasValue ? -1 : 0); 
                            break;
                        case 43: // BasiswertAbgang
                            result = x.BasiswertAbgang.HasValue ? (y.BasiswertAbgang.HasValue ? x.BasiswertAbgang.Value.CompareTo(y.BasiswertAbgang.Value) : 1) : (y.BasiswertAbgang.HasValue ? -1 : 0); 
                            break;
                        case 44: // BasiswertZugang
                            result = x.BasiswertZugang.HasValue ? (y.BasiswertZugang.HasValue ? x.BasiswertZugang.Value.CompareTo(y.BasiswertZugang.Value) : 1) : (y.BasiswertZugang.HasValue ? -1 : 0); 
                            break;
                        case 45: // Bmgl
                            result = x.Bmgl.HasValue ? (y.Bmgl.HasValue ? x.Bmgl.Value.CompareTo(y.Bmgl.Value) : 1) : (y.Bmgl.HasValue ? -1 : 0); 
                            break;
                        case 46: // BmglDat
                            result = x.BmglDat.HasValue ? (y.BmglDat.HasValue ? x.BmglDat.Value.CompareTo(y.BmglDat.Value) : 1) : (y.BmglDat.HasValue ? -1 : 0); 
                            break;
                        case 47: // BmglNd
                            result = x.BmglNd.HasValue ? (y.BmglNd.HasValue ? x.BmglNd.Value.CompareTo(y.BmglNd.Value) : 1) : (y.BmglNd.HasValue ? -1 : 0); 
                            break;
                        case 48: // BmglProz
                            result = x.BmglProz.HasValue ? (y.BmglProz.HasValue ? x.BmglProz.Value.CompareTo(y.BmglProz.Value) : 1) : (y.BmglProz.HasValue ? -1 : 0); 
                            break;
                        case 49: // BuchungSoPo
                            // Like LebAkte, this column gets no missing-value handling. The next
                            // direct comparisons after it are Trennmarke and AbgWj, at 72 and 73.
                            result = x.BuchungSoPo.CompareTo(y.BuchungSoPo); 
                            break;
                        case 50: // GesAbMenge
                            result = x.GesAbMenge.HasValue ? (y.GesAbMenge.HasValue ? x.GesAbMenge.Value.CompareTo(y.GesAbMenge.Value) : 1) : (y.GesAbMenge.HasValue ? -1 : 0); 
                            break;
                        case 51: // JaAbMenge
                            result = x.JaAbMenge.HasValue ? (y.JaAbMenge.HasValue ? x.JaAbMenge.Value.CompareTo(y.JaAbMenge.Value) : 1) : (y.JaAbMenge.HasValue ? -1 : 0); 
                            break;
                        case 52: // AfsBez
                            result = x.AfsBez != null ? x.AfsBez.CompareTo(y.AfsBez) : (y.AfsBez != null ? -1 : 0); 
                            break;
                        case 53: // ZusGlAfS
                            result = x.ZusGlAfS.HasValue ? (y.ZusGlAfS.HasValue ? x.ZusGlAfS.Value.CompareTo(y.ZusGlAfS.Value) : 1) : (y.ZusGlAfS.HasValue ? -1 : 0); 
                            break;
                        case 54: // LEinheitBez
                            result = x.LEinheitBez != null ? x.LEinheitBez.CompareTo(y.LEinheitBez) : (y.LEinheitBez != null ? -1 : 0); 
                            break;
                        case 55: // LEinheitBj
                            result = x.LEinheitBj.HasValue ? (y.LEinheitBj.HasValue ? x.LEinheitBj.Value.CompareTo(y.LEinheitBj.Value) : 1) : (y.LEinheitBj.HasValue ? -1 : 0); 
                            break;
                        case 56: // LEinheitNd
                            result = x.LEinheitNd.HasValue ? (y.LEinheitNd.HasValue ? x.LEinheitNd.Value.CompareTo(y.LEinheitNd.Value) : 1) : (y.LEinheitNd.HasValue ? -1 : 0); 
                            break;
                        case 57: // LEinheitPreis
                            result = x.LEinheitPreis.HasValue ? (y.LEinheitPreis.HasValue ? x.LEinheitPreis.Value.CompareTo(y.LEinheitPreis.Value) : 1) : (y.LEinheitPreis.HasValue ? -1 : 0); 
                            break;
                        case 58: // LEinheitVerbr
                            result = x.LEinheitVerbr.HasValue ? (y.LEinheitVerbr.HasValue ? x.LEinheitVerbr.Value.CompareTo(y.LEinheitVerbr.Value) : 1) : (y.LEinheitVerbr.HasValue ? -1 : 0); 
                            break;
                        case 59: // Limit7b
                            result = x.Limit7b.HasValue ? (y.Limit7b.HasValue ? x.Limit7b.Value.CompareTo(y.Limit7b.Value) : 1) : (y.Limit7b.HasValue ? -1 : 0); 
                            break;
                        case 60: // Restwert
                            result = x.Restwert.HasValue ? (y.Restwert.HasValue ? x.Restwert.Value.CompareTo(y.Restwert.Value) : 1) : (y.Restwert.HasValue ? -1 : 0); 
                            break;
                        case 61: // SAfaAufgeloeVj
                            result = x.SAfaAufgeloeVj.HasValue ? (y.SAfaAufgeloeVj.HasValue ? x.SAfaAufgeloeVj.Value.CompareTo(y.SAfaAufgeloeVj.Value) : 1) : (y.SAfaAufgeloeVj.HasValue ? -1 : 0); 
                            break;
                        case 62: // SAfaAufzuLj
                            result = x.SAfaAufzuLj.HasValue ? (y.SAfaAufzuLj.HasValue ? x.SAfaAufzuLj.Value.CompareTo(y.SAfaAufzuLj.Value) : 1) : (y.SAfaAufzuLj.HasValue ? -1 : 0); 
                            break;
                        case 63: // SAfaGes
                            result = x.SAfaGes.HasValue ? (y.SAfaGes.HasValue ? x.SAfaGes.Value.CompareTo(y.SAfaGes.Value) : 1) : (y.SAfaGes.HasValue ? -1 : 0); 
                            break;
                        case 64: // Schrottwert
                            result = x.Schrottwert.HasValue ? (y.Schrottwert.HasValue ? x.Schrottwert.Value.CompareTo(y.Schrottwert.Value) : 1) : (y.Schrottwert.HasValue ? -1 : 0); 
                            break;
                        case 65: // UebDegLin
                            result = x.UebDegLin.HasValue ? (y.UebDegLin.HasValue ? x.UebDegLin.Value.CompareTo(y.UebDegLin.Value) : 1) : (y.UebDegLin.HasValue ? -1 : 0); 
                            break;
                        case 66: // VersWert
                            result = x.VersWert.HasValue ? (y.VersWert.HasValue ? x.VersWert.Value.CompareTo(y.VersWert.Value) : 1) : (y.VersWert.HasValue ? -1 : 0); 
                            break;
                        case 67: // Zeitwert
                            result = x.Zeitwert.HasValue ? (y.Zeitwert.HasValue ? x.Zeitwert.Value.CompareTo(y.Zeitwert.Value) : 1) : (y.Zeitwert.HasValue ? -1 : 0); 
                            break;
                        case 68: // AbwAhkBetrag
                            result = x.AbwAhkBetrag.HasValue ? (y.AbwAhkBetrag.HasValue ? x.AbwAhkBetrag.Value.CompareTo(y.AbwAhkBetrag.Value) : 1) : (y.AbwAhkBetrag.HasValue ? -1 : 0); 
                            break;
                        case 69: // Basisjahr
                            result = x.Basisjahr.HasValue ? (y.Basisjahr.HasValue ? x.Basisjahr.Value.CompareTo(y.Basisjahr.Value) : 1) : (y.Basisjahr.HasValue ? -1 : 0); 
                            break;
                        case 70: // AnhalteProz
                            result = x.AnhalteProz.HasValue ? (y.AnhalteProz.HasValue ? x.AnhalteProz.Value.CompareTo(y.AnhalteProz.Value) : 1) : (y.AnhalteProz.HasValue ? -1 : 0); 
                            break;
                        case 71: // Umsatzsteuer
                            result = x.Umsatzsteuer.HasValue ? (y.Umsatzsteuer.HasValue ? x.Umsatzsteuer.Value.CompareTo(y.Umsatzsteuer.Value) : 1) : (y.Umsatzsteuer.HasValue ? -1 : 0); 
                            break;
                        case 72: // Trennmarke
                            // Trennmarke and AbgWj are compared directly. After them, only
                            // FlagAfaRech (92), UstObjekt (103) and NotizImage (109) skip both
                            // null rules.
                            result = x.Trennmarke.CompareTo(y.Trennmarke); 
                            break;
                        case 73: // AbgWj
                            result = x.AbgWj.CompareTo(y.AbgWj); 
                            break;
                        case 74: // AlteAfAArt
                            result = x.AlteAfAArt != null ? x.AlteAfAArt.CompareTo(y.AlteAfAArt) : (y.AlteAfAArt != null ? -1 : 0); 
                            break;
                        case 75: // AfAAusweis
                            result = x.AfAAusweis != null ? x.AfAAusweis.CompareTo(y.AfAAusweis) : (y.AfAAusweis != null ? -1 : 0); 
                            break;
                        case 76: // FreieAfaText
                            result = x.FreieAfaText != null ? x.FreieAfaText.CompareTo(y.FreieAfaText) : (y.FreieAfaText != null ? -1 : 0); 
                            break;
                        case 77: // Rundung
                            result = x.Rundung.HasValue ? (y.Rundung.HasValue ? x.Rundung.Value.CompareTo(y.Rundung.Value) : 1) : (y.Rundung.HasValue ? -1 : 0); 
                            break;
                        case 78: // AfABegRegel
                            result = x.AfABegRegel != null ? x.AfABegRegel.CompareTo(y.AfABegRegel) : (y.AfABegRegel != null ? -1 : 0); 
                            break;
                        case 79: // AhkPlus
                            result = x.AhkPlus.HasValue ? (y.AhkPlus.HasValue ? x.AhkPlus.Value.CompareTo(y.AhkPlus.Value) : 1) : (y.AhkPlus.HasValue ? -1 : 0); 
                            break;
                        case 80: // AhkMinus
                            result = x.AhkMinus.HasValue ? (y.AhkMinus.HasValue ? x.AhkMinus.Value.CompareTo(y.AhkMinus.Value) : 1) : (y.AhkMinus.HasValue ? -1 : 0); 
                            break;
                        case 81: // ErAfaAhkProzLj
                            result = x.ErAfaAhkProzLj.HasValue ? (y.ErAfaAhkProzLj.HasValue ? x.ErAfaAhkProzLj.Value.CompareTo(y.ErAfaAhkProzLj.Value) : 1) : (y.ErAfaAhkProzLj.HasValue ? -1 : 0); 
                            break;
                        case 82: // ErAfaLj
                            result = x.ErAfaLj.HasValue ? (y.ErAfaLj.HasValue ? x.ErAfaLj.Value.CompareTo(y.ErAfaLj.Value) : 1) : (y.ErAfaLj.HasValue ? -1 : 0); 
                            break;
                        case 83: // Festwert
                            result = x.Festwert.HasValue ? (y.Festwert.HasValue ? x.Festwert.Value.CompareTo(y.Festwert.Value) : 1) : (y.Festwert.HasValue ? -1 : 0); 
                            break;
                        case 84: // GlAfaBetrag
                            result = x.GlAfaBetrag.HasValue ? (y.GlAfaBetrag.HasValue ? x.GlAfaBetrag.Value.CompareTo(y.GlAfaBetrag.Value) : 1) : (y.GlAfaBetrag.HasValue ? -1 : 0); 
                            break;
                        case 85: // Nachholung
                            result = x.Nachholung.HasValue ? (y.Nachholung.HasValue ? x.Nachholung.Value.CompareTo(y.Nachholung.Value) : 1) : (y.Nachholung.HasValue ? -1 : 0); 
                            break;
                        case 86: // WbwWjBeg
                            result = x.WbwWjBeg.HasValue ? (y.WbwWjBeg.HasValue ? x.WbwWjBeg.Value.CompareTo(y.WbwWjBeg.Value) : 1) : (y.WbwWjBeg.HasValue ? -1 : 0); 
                            break;
                        case 87: // WbwWjEnd
                            result = x.WbwWjEnd.HasValue ? (y.WbwWjEnd.HasValue ? x.WbwWjEnd.Value.CompareTo(y.WbwWjEnd.Value) : 1) : (y.WbwWjEnd.HasValue ? -1 : 0); 
                            break;
                        case 88: // ZugangMinus
                            result = x.ZugangMinus.HasValue ? (y.ZugangMinus.HasValue ? x.ZugangMinus.Value.CompareTo(y.ZugangMinus.Value) : 1) : (y.ZugangMinus.HasValue ? -1 : 0); 
                            break;
                        case 89: // ZugangPlus
                            result = x.ZugangPlus.HasValue ? (y.ZugangPlus.HasValue ? x.ZugangPlus.Value.CompareTo(y.ZugangPlus.Value) : 1) : (y.ZugangPlus.HasValue ? -1 : 0); 
                            break;
                        case 90: // WirkungAfABetrag
                            result = x.WirkungAfABetrag != null ? x.WirkungAfABetrag.CompareTo(y.WirkungAfABetrag) : (y.WirkungAfABetrag != null ? -1 : 0); 
                            break;
                        case 91: // FlagFehler
                            result = x.FlagFehler.HasValue ? (y.FlagFehler.HasValue ? x.FlagFehler.Value.CompareTo(y.FlagFehler.Value) : 1) : (y.FlagFehler.HasValue ? -1 : 0); 
                            break;
                        case 92: // FlagAfaRech
                            // FlagAfaRech is compared directly, while FlagFehler just above goes
                            // through HasValue. So only FlagFehler can place a row in the
                            // missing-value group.
                            result = x.FlagAfaRech.CompareTo(y.FlagAfaRech); 
                            break;
                        case 93: // InventurDatum
                            result = x.InventurDatum.HasValue ? (y.InventurDatum.HasValue ? x.InventurDatum.Value.CompareTo(y.InventurDatum.Value) : 1) : (y.InventurDatum.HasValue ? -1 : 0); 
                            break;
                        case 94: // Menge
                            result = x.Menge.HasValue ? (y.Menge.HasValue ? x.Menge.Value.CompareTo(y.Menge.Value) : 1) : (y.Menge.HasValue ? -1 : 0); 
                            break;
                        case 95: // Einheit
                            result = x.Einheit != null ? x.Einheit.CompareTo(y.Einheit) : (y.Einheit != null ? -1 : 0); 
                            break;
                        case 96: // SerienNr
                            result = x.SerienNr != null ? x.SerienNr.CompareTo(y.SerienNr) : (y.SerienNr != null ? -1 : 0); 
                            break;
                        case 97: // VertragsNr
                            result = x.VertragsNr != null ? x.VertragsNr.CompareTo(y.VertragsNr) : (y.VertragsNr != null ? -1 : 0); 
                            break;
                        case 98: // Standort
                            result = x.Standort != null ? x.Standort.CompareTo(y.Standort) : (y.Standort != null ? -1 : 0); 
                            break;
                        case 99: // NutzungsArt
                            result = x.NutzungsArt != null ? x.NutzungsArt.CompareTo(y.NutzungsArt) : (y.NutzungsArt != null ? -1 : 0); 
                            break;
                        case 100: // FlurNr
                            result = x.FlurNr != null ? x.FlurNr.CompareTo(y.FlurNr) : (y.FlurNr != null ? -1 : 0); 
                            break;
                        case 101: // Preis
                            result = x.Preis.HasValue ? (y.Preis.HasValue ? x.Preis.Value.CompareTo(y.Preis.Value) : 1) : (y.Preis.HasValue ? -1 : 0); 
                            break;
                        case 102: // NeuGebraucht
                            result = x.NeuGebraucht != null ? x.NeuGebraucht.CompareTo(y.NeuGebraucht) : (y.NeuGebraucht != null ? -1 : 0); 
                            break;
                        case 103: // UstObjekt
                            // Compared directly, so this key never produces a missing-value group.
                            // Its order is whatever the member type's CompareTo defines.
                            result = x.UstObjekt.CompareTo(y.UstObjekt); 
                            break;
                        case 104: // RueckBez
                            result = x.RueckBez != null ? x.RueckBez.CompareTo(y.RueckBez) : (y.RueckBez != null ? -1 : 0); 
                            break;
                        case 105: // GeplAhkUeb
                            result = x.GeplAhkUeb.HasValue ? (y.GeplAhkUeb.HasValue ? x.GeplAhkUeb.Value.CompareTo(y.GeplAhkUeb.Value) : 1) : (y.GeplAhkUeb.HasValue ? -1 : 0); 
                            break;
                        case 106: // RueckUeb
                            result = x.RueckUeb.HasValue ? (y.RueckUeb.HasValue ? x.RueckUeb.Value.CompareTo(y.RueckUeb.Value) : 1) : (y.RueckUeb.HasValue ? -1 : 0); 
                            break;
                        case 107: // KalkZins
                            result = x.KalkZins.HasValue ? (y.KalkZins.HasValue ? x.KalkZins.Value.CompareTo(y.KalkZins.Value) : 1) : (y.KalkZins.HasValue ? -1 : 0); 
                            break;
                        case 108: // KalkZinsBetrag
                            result = x.KalkZinsBetrag.HasValue ? (y.KalkZinsBetrag.HasValue ? x.KalkZinsBetrag.Value.CompareTo(y.KalkZinsBetrag.Value) : 1) : (y.KalkZinsBetrag.HasValue ? -1 : 0); 
                            break;
                        case 109: // NotizImage
                            // No null guard here, so choosing this key needs every row to supply a
                            // NotizImage value that CompareTo can be called on.
                            result = x.NotizImage.CompareTo(y.NotizImage); 
                            break;
                        case 110: // AendDat
                            // AendDat, at 110, is the highest column number handled. A column
                            // added to the index array also needs a case here; without one, the
                            // key silently ties, as the switch has no default.
                            result = x.AendDat.HasValue ? (y.AendDat.HasValue ? x.AendDat.Value.CompareTo(y.AendDat.Value) : 1) : (y.AendDat.HasValue ? -1 : 0); 
                            break;
                    }
                    // Direction is read only after a non-zero column result, so ties stay ties in
                    // either direction and the loop moves on to the next key. Descending reverses
                    // the whole column result, missing-value rule included: for Status with x
                    // missing and y = 5, ascending gives -1 and puts x first, while descending
                    // gives 1 and puts x last.
                    if (result != 0 && sortFields[i].Direction == global::System.ComponentModel.ListSortDirection.Descending)
                    {
                        // Flipping the sign, instead of swapping x and y before the switch, keeps
                        // each null check written once for both directions.
                        result = -result;
                    }
                }
                // This is the first non-zero key result, already adjusted for direction, or 0 when
                // all keys tie. Example: keys Bereich ascending then AhkDatum descending with
                // columnIndex = {1, 8}. Equal Bereich gives 0, an earlier AhkDatum for x gives a
                // negative result, the flip makes it positive, and x is placed after y.
                return result;
            }
        }
    }
}
#endregion
