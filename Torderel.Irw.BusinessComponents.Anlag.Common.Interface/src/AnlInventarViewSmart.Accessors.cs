/*
 * Maps each column name of one asset inventory row to a getter and a setter. This lets generic
 * code read or write a field by its string name instead of through the typed property. The single
 * static table is shared by every instance and every thread. It is built on the first read of its
 * Value, and each later read returns that same dictionary. The getters box the property value into
 * object. The setters unbox or cast the incoming object back to the property's exact declared
 * type.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView, IBaseObject {
        
        /// <summary>
        /// Each entry pairs a getter with a setter. The getter, for example for AhkBetragWjEnd,
        /// returns the decimal boxed as object. The setter unboxes, so the boxed type must match
        /// exactly: a boxed 12.5m is accepted, but a boxed double 12.5 or a boxed long for an int
        /// column throws InvalidCastException. Null is accepted by string and nullable columns such
        /// as Status. A non-nullable value column such as MdtId or LebAkte throws
        /// NullReferenceException on null. Char columns need a boxed char, so a one-character
        /// string throws InvalidCastException. The true argument lets only one thread run the
        /// factory.
        /// </summary>
        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>>>(() => 
        {
            // The initial capacity is taken from the number of names in PropertiesEnum, but it is
            // only a sizing hint. Entries beyond that count are still added, and the enum's names
            // are never checked against these keys. Keys use the default case-sensitive string
            // comparison, so "mdtid" will not find "MdtId". The collection initializer calls Add
            // for each pair, so a repeated key throws ArgumentException while the table is being
            // built. Because this Lazy runs a factory in thread-safe mode, that exception is
            // cached and thrown again on every later read of Value.
            return new Dictionary<string, Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>>(System.Enum.GetNames(typeof(AnlInventarViewConstants.PropertiesEnum)).Length) {
                        { "MdtId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.MdtId, (smart, value) => smart.MdtId = (int)value) },
						{ "Bereich", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Bereich, (smart, value) => smart.Bereich = (short)value) },
						{ "WjId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WjId, (smart, value) => smart.WjId = (short)value) },
						{ "WgId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WgId, (smart, value) => smart.WgId = (int)value) },
						{ "Status", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Status, (smart, value) => smart.Status = (short?)value) },
						{ "KontoNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.KontoNr, (smart, value) => smart.KontoNr = (int)value) },
						{ "InventarNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.InventarNr, (smart, value) => smart.InventarNr = (string)value) },
						{ "InventarBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.InventarBez, (smart, value) => smart.InventarBez = (string)value) },
						{ "AhkDatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AhkDatum, (smart, value) => smart.AhkDatum = (DateTime)value) },
						{ "WKZ", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WKZ, (smart, value) => smart.WKZ = (string)value) },
						{ "AhkBetragWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AhkBetragWjEnd, (smart, value) => smart.AhkBetragWjEnd = (decimal)value) },
						{ "StWertWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.StWertWjEnd, (smart, value) => smart.StWertWjEnd = (decimal)value) },
						{ "NAfaWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.NAfaWjEnd, (smart, value) => smart.NAfaWjEnd = (decimal)value) },
						{ "SAfaWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaWjEnd, (smart, value) => smart.SAfaWjEnd = (decimal?)value) },
						{ "GesNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.GesNd, (smart, value) => smart.GesNd = (int?)value) },
						{ "AfAArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfAArt, (smart, value) => smart.AfAArt = (string)value) },
						{ "AfaProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfaProz, (smart, value) => smart.AfaProz = (decimal?)value) },
						{ "KstNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.KstNr, (smart, value) => smart.KstNr = (string)value) },
						{ "KtrNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.KtrNr, (smart, value) => smart.KtrNr = (string)value) },
						{ "FilialNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.FilialNr, (smart, value) => smart.FilialNr = (int?)value) },
						{ "LieferantenNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LieferantenNr, (smart, value) => smart.LieferantenNr = (int?)value) },
						{ "LieferantenNrAlt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LieferantenNrAlt, (smart, value) => smart.LieferantenNrAlt = (int?)value) },
						{ "AhkBetragWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AhkBetragWjBeg, (smart, value) => smart.AhkBetragWjBeg = (decimal?)value) },
						{ "StWertWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.StWertWjBeg, (smart, value) => smart.StWertWjBeg = (decimal?)value) },
						{ "NAfaVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.NAfaVj, (smart, value) => smart.NAfaVj = (decimal?)value) },
						{ "SAfaAufgeVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaAufgeVj, (smart, value) => smart.SAfaAufgeVj = (decimal?)value) },
						{ "SAbschrArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAbschrArt, (smart, value) => smart.SAbschrArt = (string)value) },
						{ "SAfaGesProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaGesProz, (smart, value) => smart.SAfaGesProz = (decimal?)value) },
						{ "Restbeguenst", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Restbeguenst, (smart, value) => smart.Restbeguenst = (int?)value) },
						{ "SAbschrVerteil", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAbschrVerteil, (smart, value) => smart.SAbschrVerteil = (char?)value) },
						{ "VollabgangDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.VollabgangDat, (smart, value) => smart.VollabgangDat = (DateTime?)value) },
						{ "VersArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.VersArt, (smart, value) => smart.VersArt = (short?)value) },
						{ "IndTabNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.IndTabNr, (smart, value) => smart.IndTabNr = (string)value) },
						{ "LebAkte", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LebAkte, (smart, value) => smart.LebAkte = (char)value) },
						{ "Bestelldatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Bestelldatum, (smart, value) => smart.Bestelldatum = (DateTime?)value) },
						{ "ErlAfaArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ErlAfaArt, (smart, value) => smart.ErlAfaArt = (string)value) },
						{ "HerArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.HerArt, (smart, value) => smart.HerArt = (string)value) },
						{ "WertPap", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WertPap, (smart, value) => smart.WertPap = (string)value) },
						{ "ImportKz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ImportKz, (smart, value) => smart.ImportKz = (short?)value) },
						{ "AnmId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AnmId, (smart, value) => smart.AnmId = (int?)value) },
						{ "AfaBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfaBeg, (smart, value) => smart.AfaBeg = (DateTime?)value) },
						{ "AfaBegNa", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfaBegNa, (smart, value) => smart.AfaBegNa = (string)value) },
						{ "Basiswert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Basiswert, (smart, value) => smart.Basiswert = (decimal?)value) },
						{ "BasiswertAbgang", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BasiswertAbgang, (smart, value) => smart.BasiswertAbgang = (decimal?)value) },
						{ "BasiswertZugang", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BasiswertZugang, (smart, value) => smart.BasiswertZugang = (decimal?)value) },
						{ "Bmgl", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Bmgl, (smart, value) => smart.Bmgl = (decimal?)value) },
						{ "BmglDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BmglDat, (smart, value) => smart.BmglDat = (DateTime?)value) },
						{ "BmglNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BmglNd, (smart, value) => smart.BmglNd = (int?)value) },
						{ "BmglProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BmglProz, (smart, value) => smart.BmglProz = (decimal?)value) },
						{ "BuchungSoPo", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.BuchungSoPo, (smart, value) => smart.BuchungSoPo = (char)value) },
						{ "GesAbMenge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.GesAbMenge, (smart, value) => smart.GesAbMenge = (int?)value) },
						{ "JaAbMenge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.JaAbMenge, (smart, value) => smart.JaAbMenge = (int?)value) },
						{ "AfsBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfsBez, (smart, value) => smart.AfsBez = (string)value) },
						{ "ZusGlAfS", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ZusGlAfS, (smart, value) => smart.ZusGlAfS = (decimal?)value) },
						{ "LEinheitBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LEinheitBez, (smart, value) => smart.LEinheitBez = (string)value) },
						{ "LEinheitBj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LEinheitBj, (smart, value) => smart.LEinheitBj = (decimal?)value) },
						{ "LEinheitNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LEinheitNd, (smart, value) => smart.LEinheitNd = (decimal?)value) },
						{ "LEinheitPreis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LEinheitPreis, (smart, value) => smart.LEinheitPreis = (decimal?)value) },
						{ "LEinheitVerbr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.LEinheitVerbr, (smart, value) => smart.LEinheitVerbr = (decimal?)value) },
						{ "Limit7b", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Limit7b, (smart, value) => smart.Limit7b = (decimal?)value) },
						{ "Restwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Restwert, (smart, value) => smart.Restwert = (decimal?)value) },
						{ "SAfaAufgeloeVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaAufgeloeVj, (smart, value) => smart.SAfaAufgeloeVj = (decimal?)value) },
						{ "SAfaAufzuLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaAufzuLj, (smart, value) => smart.SAfaAufzuLj = (decimal?)value) },
						{ "SAfaGes", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SAfaGes, (smart, value) => smart.SAfaGes = (decimal?)value) },
						{ "Schrottwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Schrottwert, (smart, value) => smart.Schrottwert = (decimal?)value) },
						{ "UebDegLin", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.UebDegLin, (smart, value) => smart.UebDegLin = (char?)value) },
						{ "VersWert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.VersWert, (smart, value) => smart.VersWert = (decimal?)value) },
						{ "Zeitwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Zeitwert, (smart, value) => smart.Zeitwert = (decimal?)value) },
						{ "AbwAhkBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AbwAhkBetrag, (smart, value) => smart.AbwAhkBetrag = (decimal?)value) },
						{ "Basisjahr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Basisjahr, (smart, value) => smart.Basisjahr = (short?)value) },
						{ "AnhalteProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AnhalteProz, (smart, value) => smart.AnhalteProz = (decimal?)value) },
						{ "Umsatzsteuer", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Umsatzsteuer, (smart, value) => smart.Umsatzsteuer = (int?)value) },
						{ "Trennmarke", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Trennmarke, (smart, value) => smart.Trennmarke = (string)value) },
						{ "AbgWj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AbgWj, (smart, value) => smart.AbgWj = (short)value) },
						{ "AlteAfAArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AlteAfAArt, (smart, value) => smart.AlteAfAArt = (string)value) },
						{ "AfAAusweis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfAAusweis, (smart, value) => smart.AfAAusweis = (string)value) },
						{ "FreieAfaText", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.FreieAfaText, (smart, value) => smart.FreieAfaText = (string)value) },
						{ "Rundung", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Rundung, (smart, value) => smart.Rundung = (char?)value) },
						{ "AfABegRegel", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AfABegRegel, (smart, value) => smart.AfABegRegel = (string)value) },
						{ "AhkPlus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AhkPlus, (smart, value) => smart.AhkPlus = (decimal?)value) },
						{ "AhkMinus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AhkMinus, (smart, value) => smart.AhkMinus = (decimal?)value) },
						{ "ErAfaAhkProzLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ErAfaAhkProzLj, (smart, value) => smart.ErAfaAhkProzLj = (decimal?)value) },
						{ "ErAfaLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ErAfaLj, (smart, value) => smart.ErAfaLj = (decimal?)value) },
						{ "Festwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Festwert, (smart, value) => smart.Festwert = (decimal?)value) },
						{ "GlAfaBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.GlAfaBetrag, (smart, value) => smart.GlAfaBetrag = (decimal?)value) },
						{ "Nachholung", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Nachholung, (smart, value) => smart.Nachholung = (decimal?)value) },
						{ "WbwWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WbwWjBeg, (smart, value) => smart.WbwWjBeg = (decimal?)value) },
						{ "WbwWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WbwWjEnd, (smart, value) => smart.WbwWjEnd = (decimal?)value) },
						{ "ZugangMinus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ZugangMinus, (smart, value) => smart.ZugangMinus = (decimal?)value) },
						{ "ZugangPlus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.ZugangPlus, (smart, value) => smart.ZugangPlus = (decimal?)value) },
						{ "WirkungAfABetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.WirkungAfABetrag, (smart, value) => smart.WirkungAfABetrag = (string)value) },
						{ "FlagFehler", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.FlagFehler, (smart, value) => smart.FlagFehler = (char?)value) },
						{ "FlagAfaRech", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.FlagAfaRech, (smart, value) => smart.FlagAfaRech = (char)value) },
						{ "InventurDatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.InventurDatum, (smart, value) => smart.InventurDatum = (DateTime?)value) },
						{ "Menge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Menge, (smart, value) => smart.Menge = (decimal?)value) },
						{ "Einheit", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Einheit, (smart, value) => smart.Einheit = (string)value) },
						{ "SerienNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.SerienNr, (smart, value) => smart.SerienNr = (string)value) },
						{ "VertragsNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.VertragsNr, (smart, value) => smart.VertragsNr = (string)value) },
						{ "Standort", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Standort, (smart, value) => smart.Standort = (string)value) },
						{ "NutzungsArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.NutzungsArt, (smart, value) => smart.NutzungsArt = (string)value) },
						{ "FlurNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.FlurNr, (smart, value) => smart.FlurNr = (string)value) },
						{ "Preis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.Preis, (smart, value) => smart.Preis = (decimal?)value) },
						{ "NeuGebraucht", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.NeuGebraucht, (smart, value) => smart.NeuGebraucht = (string)value) },
						{ "UstObjekt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.UstObjekt, (smart, value) => smart.UstObjekt = (short)value) },
						{ "RueckBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.RueckBez, (smart, value) => smart.RueckBez = (string)value) },
						{ "GeplAhkUeb", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.GeplAhkUeb, (smart, value) => smart.GeplAhkUeb = (decimal?)value) },
						{ "RueckUeb", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.RueckUeb, (smart, value) => smart.RueckUeb = (decimal?)value) },
						{ "KalkZins", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.KalkZins, (smart, value) => smart.KalkZins = (decimal?)value) },
						{ "KalkZinsBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.KalkZinsBetrag, (smart, value) => smart.KalkZinsBetrag = (decimal?)value) },
						{ "NotizImage", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.NotizImage, (smart, value) => smart.NotizImage = (short)value) },
						{ "AendDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>(smart => smart.AendDat, (smart, value) => smart.AendDat = (DateTime?)value) }};
        }, true);
    }
}
