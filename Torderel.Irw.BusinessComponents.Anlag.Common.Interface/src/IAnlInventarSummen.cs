using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design.Serialization;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;



using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.CodeDom.Compiler;

    ///<summary>Beschreibung von AnlInventarSummen</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummen : Torderel.Irw.Kernel.IBaseObject
    {
        ///<summary>MdtId - Mandanten-ID</summary>
        int MdtId { get;set; }
        ///<summary>Bereich - Bereich</summary>
        short Bereich { get;set; }
        ///<summary>WgId - Wirtschaftsgut-ID</summary>
        int WgId { get;set; }
        ///<summary>GueltigAb - Stichtagsbetrachtung; Stichtag ab dem die Daten gültig sind</summary>
        System.DateTime GueltigAb { get;set; }
        ///<summary>InvSuTyp - Summentyp; 0=InventarSumme, 1=GesamtSumme</summary>
        short InvSuTyp { get;set; }
        ///<summary>GueltigBis - Stichtagsbetrachtung; Stichtag bis zu dem die Daten gültig sind (reserviertes Datum 31.12.9999= bis in alle Ewigkeit)</summary>
        System.DateTime GueltigBis { get;set; }
        ///<summary>WjId - Wirtschaftsjahr-ID; Anforderung 96:Hinweis FIO-Ewigkeit:Stichtag,WjId in der Signatur</summary>
        short WjId { get;set; }
        ///<summary>FilialNr - Filialnummer</summary>
        System.Nullable<int> FilialNr { get;set; }
        ///<summary>KontoNr - Kontonummer</summary>
        System.Nullable<int> KontoNr { get;set; }
        ///<summary>KstNr - Kostenstellen-Nummer</summary>
        string KstNr { get;set; }
        ///<summary>KtrNr - Kostenträger-Nummer</summary>
        string KtrNr { get;set; }
        ///<summary>GesRestNd - Gesamt-Restnutzungsdauer in Mon</summary>
        int GesRestNd { get;set; }
        ///<summary>AbgangAbschr - Abgang Abschreibungskonto [EUR]</summary>
        decimal AbgangAbschr { get;set; }
        ///<summary>StandWjBegAhk - Stand Wj.-Beginn AHK [EUR]</summary>
        decimal StandWjBegAhk { get;set; }
        ///<summary>AbgangAhk - Abgang AHK [EUR]</summary>
        decimal AbgangAhk { get;set; }
        ///<summary>ZugangAhk - Zugang AHK [EUR]</summary>
        decimal ZugangAhk { get;set; }
        ///<summary>UmbuchungPlusAhk - Umbuchung Plus AHK [EUR]</summary>
        decimal UmbuchungPlusAhk { get;set; }
        ///<summary>UmbuchungMinusAhk - Umbuchung Minus AHK [EUR]</summary>
        decimal UmbuchungMinusAhk { get;set; }
        ///<summary>StandWjEndAhk - Stand Wj.-Ende AHK [EUR]</summary>
        decimal StandWjEndAhk { get;set; }
        ///<summary>StandWjBegAbschr - Stand Wj.-Beginn AFA [EUR]</summary>
        decimal StandWjBegAbschr { get;set; }
        ///<summary>ZugangAbschr - Zugang AFA [EUR]</summary>
        decimal ZugangAbschr { get;set; }
        ///<summary>ZugangAbschrTeilwert - Zugang AFA Teilwert [EUR]</summary>
        decimal ZugangAbschrTeilwert { get;set; }
        ///<summary>ZugangSoPo - Zugang Sonderposten [EUR]</summary>
        decimal ZugangSoPo { get;set; }
        ///<summary>ZugangAbschrAhkAbzug - AHK-Abzug im Zugangsjahr [EUR]; dient nur zur Anzeige; wird in Summe auf Konto 2505 berücksichtigt</summary>
        decimal ZugangAbschrAhkAbzug { get;set; }
        ///<summary>ZugangAbschrSumme - Zugang AFA-Betrag Summe [EUR]</summary>
        decimal ZugangAbschrSumme { get;set; }
        ///<summary>UmbuchungPlusAbschr - Umbuchung Plus Abschreibungen [EUR]</summary>
        decimal UmbuchungPlusAbschr { get;set; }
        ///<summary>UmbuchungMinusAbschr - Umbuchung Minus Abschreibungen [EUR]</summary>
        decimal UmbuchungMinusAbschr { get;set; }
        ///<summary>ZuschreibungAbschr - Zuschreibung; bereits im Abnutzungsbetrag enthalten; Auszuweisen falls Anlagenquerung</summary>
        decimal ZuschreibungAbschr { get;set; }
        ///<summary>StandWjEndAbschr - Stand Wj.-Ende AFA [EUR]</summary>
        decimal StandWjEndAbschr { get;set; }
        ///<summary>StandWjBegBW - Stand Wj.-Beginn BWert [EUR]</summary>
        decimal StandWjBegBW { get;set; }
        ///<summary>ZugangBW - Zugang Restbuchwert 1.Zeitreihe[EUR]</summary>
        decimal ZugangBW { get;set; }
        ///<summary>AbgangBW - Abgang Restbuchwert 1.Zeitreihe [EUR]</summary>
        decimal AbgangBW { get;set; }
        ///<summary>UmbuchungPlusBW - Umbuchung Plus Restbuchwert 1.Zeitreihe [EUR]</summary>
        decimal UmbuchungPlusBW { get;set; }
        ///<summary>UmbuchungMinusBW - Umbuchung Minus Restbuchwert 1.Zeitreihe [EUR]</summary>
        decimal UmbuchungMinusBW { get;set; }
        ///<summary>AbschreibungBW - Abschreibung Restbuchwert 1.Zeitreihe Summe [EUR]</summary>
        decimal AbschreibungBW { get;set; }
        ///<summary>AbschreibungBWTeilwert - Abschreibung Restbuchwert (Teilwert Zugang) [EUR]</summary>
        decimal AbschreibungBWTeilwert { get;set; }
        ///<summary>AbschreibungBWSumme - AfA des laufenden u.vergangenen WJ [EUR]</summary>
        decimal AbschreibungBWSumme { get;set; }
        ///<summary>ZuschreibungBW - Zuschreibung Restbuchwert 1.Zeitreihe [EUR]; nicht zu buchen</summary>
        decimal ZuschreibungBW { get;set; }
        ///<summary>StandWjBegSoPo - Stand Wj.-Beginn Sonderposten [EUR]</summary>
        decimal StandWjBegSoPo { get;set; }
        ///<summary>ZugangAbschrSoAfa - Zunahme Sonderposten durch die Zugangsbezogene AFA des aktuellen Wj. (SoAfa)</summary>
        decimal ZugangAbschrSoAfa { get;set; }
        ///<summary>AbgangSoPo - Abnahme Sonderposten durch das Ausscheiden des Anlagegutes anteilig AFA</summary>
        decimal AbgangSoPo { get;set; }
        ///<summary>UmbuchungPlusSoPo - Umbuchung Plus Sonderposten</summary>
        decimal UmbuchungPlusSoPo { get;set; }
        ///<summary>UmbuchungMinusSoPo - Umbuchung Minus Sonderposten</summary>
        decimal UmbuchungMinusSoPo { get;set; }
        ///<summary>AbschreibungSoPoAufl - Abnahme Sonderposten durch AFA (Sonderposten wird aufgelöst)</summary>
        decimal AbschreibungSoPoAufl { get;set; }
        ///<summary>ZuschreibungSoPo - Zuschreibung im Sonderposten; reserviert</summary>
        decimal ZuschreibungSoPo { get;set; }
        ///<summary>StandWjEndSoPo - Stand Wj.-Ende Sonderposten [EUR]</summary>
        decimal StandWjEndSoPo { get;set; }
        ///<summary>StandWjEndBW - Stand Wj.-Ende Restbuchwert [EUR]</summary>
        decimal StandWjEndBW { get;set; }
        ///<summary>AfaRestProz - Reste-AFA%</summary>
        decimal AfaRestProz { get;set; }
        ///<summary>AbschreibungBWSoAfa - separate AFA für SoPo</summary>
        decimal AbschreibungBWSoAfa { get;set; }
        ///<summary>ZugangSoPoSumme - Gesamter Zugang Sonderposten [EUR], normal nicht mit Abgängen qualifiziert. (mit Abgang qualifiziert beinhaltet #Anlagenquerung)</summary>
        decimal ZugangSoPoSumme { get;set; }
        ///<summary>UmbuchKontoPlusAhk - Umbuchung auf Konto; Einzelbuchung</summary>
        decimal UmbuchKontoPlusAhk { get;set; }
        ///<summary>UmbuchKontoPlusBw - Umbuchung auf Konto; Einzelbuchung</summary>
        decimal UmbuchKontoPlusBw { get;set; }
        ///<summary>UmbuchKontoMinusAhk - Umbuchung auf Konto; Einzelbuchung</summary>
        decimal UmbuchKontoMinusAhk { get;set; }
        ///<summary>UmbuchKontoMinusBw - Umbuchung auf Konto; Einzelbuchung</summary>
        decimal UmbuchKontoMinusBw { get;set; }
        ///<summary>DatumBisAnzeige - Anzeigedatum der letzten Betrachtung</summary>
        System.Nullable<System.DateTime> DatumBisAnzeige { get;set; }
        ///<summary>SimAnzeige - Kennzeichen: simuliertes Anlagegut</summary>
        System.Nullable<char> SimAnzeige { get;set; }
        ///<summary>ZuschreibungAhk - Zuschreibung auf die AHK aus Vorjahren (bereits im AHK-Zugang enthalten)</summary>
        decimal ZuschreibungAhk { get;set; }
        ///<summary>ZuschreibungNAAbschr - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschreibungNAAbschr</summary>
        decimal ZuschreibungNAAbschr { get;set; }
        ///<summary>ZuschreibungNAAhk - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschreibungNAAhk</summary>
        decimal ZuschreibungNAAhk { get;set; }
        ///<summary>ZuschreibungNABw - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschreibungNABw</summary>
        decimal ZuschreibungNABw { get;set; }
        ///<summary>ZuschreibungNASoPo - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschreibungNASoPo</summary>
        decimal ZuschreibungNASoPo { get;set; }
        ///<summary>ZugangAhkSumme - Kommentarbereich Vortragsaufnahme Kommentieren - ZugangAhkSumme</summary>
        decimal ZugangAhkSumme { get;set; }
        ///<summary>KumulierteAbschr - Kumulierte Abschreibung</summary>
        decimal KumulierteAbschr { get;set; }
        ///<summary>ZuschrAhkSumme - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschrAhkSumme</summary>
        decimal ZuschrAhkSumme { get;set; }
        ///<summary>ZuschrBwSumme - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschrBwSumme</summary>
        decimal ZuschrBwSumme { get;set; }
        ///<summary>ZuschrSopoSumme - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschrSopoSumme</summary>
        decimal ZuschrSopoSumme { get;set; }
        ///<summary>ZuschrAbschrSumme - Kommentarbereich Vortragsaufnahme Kommentieren - ZuschrAbschrSumme</summary>
        decimal ZuschrAbschrSumme { get;set; }
        ///<summary>ZugAbschrKum - Kommentarbereich Vortragsaufnahme Kommentieren - ZugAbschrKum</summary>
        decimal ZugAbschrKum { get;set; }
        ///<summary>ZugAbschrSumKum - Kommentarbereich Vortragsaufnahme Kommentieren - ZugAbschrSumKum</summary>
        decimal ZugAbschrSumKum { get;set; }
        ///<summary>KalkZinsBetrag - Anwendung Kalkulatorischer Zins</summary>
        System.Nullable<decimal> KalkZinsBetrag { get;set; }
        ///<summary>KalkZins - Anwendung Kalkulatorischer Zins</summary>
        System.Nullable<decimal> KalkZins { get;set; }
        ///<summary>KostXPlusAhk - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXPlusAhk { get;set; }
        ///<summary>KostXPlusAbschreibung - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXPlusAbschreibung { get;set; }
        ///<summary>KostXPlusBw - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXPlusBw { get;set; }
        ///<summary>KostXPlusSopo - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXPlusSopo { get;set; }
        ///<summary>KostXMinusAhk - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXMinusAhk { get;set; }
        ///<summary>KostXMinusAbschreibung - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXMinusAbschreibung { get;set; }
        ///<summary>KostXMinusBw - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXMinusBw { get;set; }
        ///<summary>KostXMinusSopo - Zusatzumbuchungen im Kostenverlaufsbericht</summary>
        System.Nullable<decimal> KostXMinusSopo { get;set; }
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummen zurück</summary>
        /// <returns>AnlInventarSummen</returns>
        IAnlInventarSummen Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummen zurück</summary>
        /// <returns>AnlInventarSummen</returns>
        IAnlInventarSummen Copy();
        bool Equals(IAnlInventarSummen obj);
    }
}
