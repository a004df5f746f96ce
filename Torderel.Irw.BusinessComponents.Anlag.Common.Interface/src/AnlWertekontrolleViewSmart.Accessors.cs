namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// The Smart-Data-Object (SDO) for the AnlWertekontrolleView
    /// object.<br />
    /// View auf Anlagendaten zur Ermittlung der aggregierten Herstellungskosten, AfA... to Konto oder Kost oder Inventarnr
    /// </summary>
    [DBInfo(Alias = "AnlWertekontrolleView")]
    [DataContract, GeneratedCode("Cockpit", "")]
    [TypeDescriptionProvider(typeof(AnlWertekontrolleViewSmart.AnlWertekontrolleViewSmartTypeDescriptionProvider))]
    [Serializable]
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
    {
        /// <summary>
        /// The name-getter/setter pairs for all property accessors.
        /// </summary>
        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>>>(
            () => new Dictionary<string, Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>>(Enum.GetNames(typeof(AnlWertekontrolleViewConstants.PropertiesEnum)).Length)
                {
                    { "MdtId", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.MdtId, (smart, value) => smart.MdtId = (Int32)value) },
                    { "Bereich", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.Bereich, (smart, value) => smart.Bereich = (Int16)value) },
                    { "WjId", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.WjId, (smart, value) => smart.WjId = (Int16)value) },
                    { "WgId", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.WgId, (smart, value) => smart.WgId = (Int32)value) },
                    { "Status", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.Status, (smart, value) => smart.Status = (Int16?)value) },
                    { "KontoNr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KontoNr, (smart, value) => smart.KontoNr = (Int32?)value) },
                    { "KBez", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KBez, (smart, value) => smart.KBez = (String)value) },
                    { "InventarNr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.InventarNr, (smart, value) => smart.InventarNr = (String)value) },
                    { "InventarBez", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.InventarBez, (smart, value) => smart.InventarBez = (String)value) },
                    { "KontoNrKBez", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KontoNrKBez, (smart, value) => smart.KontoNrKBez = (String)value) },
                    { "StandWjBegAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjBegAhk, (smart, value) => smart.StandWjBegAhk = (Decimal?)value) },
                    { "ZugangAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAhk, (smart, value) => smart.ZugangAhk = (Decimal?)value) },
                    { "AbgangAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbgangAhk, (smart, value) => smart.AbgangAhk = (Decimal?)value) },
                    { "UmbuchungPlusAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungPlusAhk, (smart, value) => smart.UmbuchungPlusAhk = (Decimal?)value) },
                    { "UmbuchungMinusAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungMinusAhk, (smart, value) => smart.UmbuchungMinusAhk = (Decimal?)value) },
                    { "KumulierteAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KumulierteAbschr, (smart, value) => smart.KumulierteAbschr = (Decimal?)value) },
                    { "ZugangAbschrSumme", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAbschrSumme, (smart, value) => smart.ZugangAbschrSumme = (Decimal?)value) },
                    { "ZuschrAhkSumme", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZuschrAhkSumme, (smart, value) => smart.ZuschrAhkSumme = (Decimal?)value) },
                    { "StandWjEndBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjEndBW, (smart, value) => smart.StandWjEndBW = (Decimal?)value) },
                    { "StandWjBegBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjBegBW, (smart, value) => smart.StandWjBegBW = (Decimal?)value) },
                    { "FilialNr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.FilialNr, (smart, value) => smart.FilialNr = (Int32?)value) },
                    { "KstNr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KstNr, (smart, value) => smart.KstNr = (String)value) },
                    { "KtrNr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.KtrNr, (smart, value) => smart.KtrNr = (String)value) },
                    { "AhkDatum", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AhkDatum, (smart, value) => smart.AhkDatum = (DateTime?)value) },
                    { "AfAArt", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AfAArt, (smart, value) => smart.AfAArt = (String)value) },
                    { "GesNd", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.GesNd, (smart, value) => smart.GesNd = (Int32?)value) },
                    { "GesRestNd", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.GesRestNd, (smart, value) => smart.GesRestNd = (Int32?)value) },
                    { "AfARestProz", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AfARestProz, (smart, value) => smart.AfARestProz = (Decimal?)value) },
                    { "ZuschreibungAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZuschreibungAhk, (smart, value) => smart.ZuschreibungAhk = (Decimal?)value) },
                    { "StandWjEndAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjEndAhk, (smart, value) => smart.StandWjEndAhk = (Decimal?)value) },
                    { "StandWjBegAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjBegAbschr, (smart, value) => smart.StandWjBegAbschr = (Decimal?)value) },
                    { "ZugangAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAbschr, (smart, value) => smart.ZugangAbschr = (Decimal?)value) },
                    { "ZugangAbschrTeilwert", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAbschrTeilwert, (smart, value) => smart.ZugangAbschrTeilwert = (Decimal?)value) },
                    { "ZugangAbschrSoAfa", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAbschrSoAfa, (smart, value) => smart.ZugangAbschrSoAfa = (Decimal?)value) },
                    { "ZugangAbschrAhkAbzug", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangAbschrAhkAbzug, (smart, value) => smart.ZugangAbschrAhkAbzug = (Decimal?)value) },
                    { "AbgangAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbgangAbschr, (smart, value) => smart.AbgangAbschr = (Decimal?)value) },
                    { "UmbuchungPlusAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungPlusAbschr, (smart, value) => smart.UmbuchungPlusAbschr = (Decimal?)value) },
                    { "UmbuchungMinusAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungMinusAbschr, (smart, value) => smart.UmbuchungMinusAbschr = (Decimal?)value) },
                    { "ZuschreibungAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZuschreibungAbschr, (smart, value) => smart.ZuschreibungAbschr = (Decimal?)value) },
                    { "StandWjEndAbschr", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjEndAbschr, (smart, value) => smart.StandWjEndAbschr = (Decimal?)value) },
                    { "ZugangBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangBW, (smart, value) => smart.ZugangBW = (Decimal?)value) },
                    { "AbgangBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbgangBW, (smart, value) => smart.AbgangBW = (Decimal?)value) },
                    { "UmbuchungPlusBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungPlusBW, (smart, value) => smart.UmbuchungPlusBW = (Decimal?)value) },
                    { "UmbuchungMinusBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungMinusBW, (smart, value) => smart.UmbuchungMinusBW = (Decimal?)value) },
                    { "AbschreibungBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbschreibungBW, (smart, value) => smart.AbschreibungBW = (Decimal?)value) },
                    { "AbschreibungBWTeilwert", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbschreibungBWTeilwert, (smart, value) => smart.AbschreibungBWTeilwert = (Decimal?)value) },
                    { "AbschreibungBWSoAfa", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbschreibungBWSoAfa, (smart, value) => smart.AbschreibungBWSoAfa = (Decimal?)value) },
                    { "ZuschreibungBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZuschreibungBW, (smart, value) => smart.ZuschreibungBW = (Decimal?)value) },
                    { "StandWjBegSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjBegSoPo, (smart, value) => smart.StandWjBegSoPo = (Decimal?)value) },
                    { "ZugangSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZugangSoPo, (smart, value) => smart.ZugangSoPo = (Decimal?)value) },
                    { "AbgangSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbgangSoPo, (smart, value) => smart.AbgangSoPo = (Decimal?)value) },
                    { "UmbuchungPlusSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungPlusSoPo, (smart, value) => smart.UmbuchungPlusSoPo = (Decimal?)value) },
                    { "UmbuchungMinusSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchungMinusSoPo, (smart, value) => smart.UmbuchungMinusSoPo = (Decimal?)value) },
                    { "AbschreibungSoPoAufl", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.AbschreibungSoPoAufl, (smart, value) => smart.AbschreibungSoPoAufl = (Decimal?)value) },
                    { "ZuschreibungSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.ZuschreibungSoPo, (smart, value) => smart.ZuschreibungSoPo = (Decimal?)value) },
                    { "StandWjEndSoPo", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.StandWjEndSoPo, (smart, value) => smart.StandWjEndSoPo = (Decimal?)value) },
                    { "UmbuchKontoPlusAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchKontoPlusAhk, (smart, value) => smart.UmbuchKontoPlusAhk = (Decimal?)value) },
                    { "UmbuchKontoMinusAhk", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchKontoMinusAhk, (smart, value) => smart.UmbuchKontoMinusAhk = (Decimal?)value) },
                    { "UmbuchKontoPlusBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchKontoPlusBW, (smart, value) => smart.UmbuchKontoPlusBW = (Decimal?)value) },
                    { "UmbuchKontoMinusBW", new Tuple<Func<AnlWertekontrolleViewSmart, object>, Action<AnlWertekontrolleViewSmart, object>>(smart => smart.UmbuchKontoMinusBW, (smart, value) => smart.UmbuchKontoMinusBW = (Decimal?)value) },
                }, true);
    }
}
