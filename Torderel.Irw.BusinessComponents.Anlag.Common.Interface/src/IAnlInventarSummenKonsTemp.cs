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

    ///<summary>Beschreibung von AnlInventarSummenKonsTemp</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenKonsTemp : Torderel.Irw.Kernel.IBaseObject
    {
        ///<summary>ConnectionId</summary>
        int ConnectionId { get;set; }
        ///<summary>InstanzId</summary>
        int InstanzId { get;set; }
        ///<summary>MdtId - Mandanten-ID</summary>
        int MdtId { get;set; }
        ///<summary>KonsMdtId - Mandanten ID des Konsolidierten MDTs</summary>
        int KonsMdtId { get;set; }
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
        ///<summary>KonsWjId - Konsolidierung Wirtschaftsjahr-ID</summary>
        short KonsWjId { get;set; }
        ///<summary>Berater - Beraternummer (MDT_NR)</summary>
        System.Nullable<int> Berater { get;set; }
        ///<summary>Mandant - MDT-Nummer (MDT_NR)</summary>
        System.Nullable<int> Mandant { get;set; }
        ///<summary>Name - Name bzw. Firma</summary>
        string Name { get;set; }
        ///<summary>FilialNr - Filialnummer</summary>
        System.Nullable<int> FilialNr { get;set; }
        ///<summary>KontoNr - Kontonummer</summary>
        System.Nullable<int> KontoNr { get;set; }
        ///<summary>KstNr - Kostenstellen-Nummer</summary>
        string KstNr { get;set; }
        ///<summary>KtrNr - Kostenträger-Nummer</summary>
        string KtrNr { get;set; }
        ///<summary>GesRestNd - Gesamt-Restnutzungsdauer in Mon</summary>
        System.Nullable<int> GesRestNd { get;set; }
        ///<summary>AbgangAbschr - Abgang Abschreibungskonto [EUR]</summary>
        System.Nullable<decimal> AbgangAbschr { get;set; }
        ///<summary>StandWjBegAhk - Stand Wj.-Beginn AHK [EUR]</summary>
        System.Nullable<decimal> StandWjBegAhk { get;set; }
        ///<summary>AbgangAhk - Abgang AHK [EUR]</summary>
        System.Nullable<decimal> AbgangAhk { get;set; }
        ///<summary>ZugangAhk - Zugang AHK [EUR]</summary>
        System.Nullable<decimal> ZugangAhk { get;set; }
        ///<summary>UmbuchungPlusAhk - Umbuchung Plus AHK [EUR]</summary>
        System.Nullable<decimal> UmbuchungPlusAhk { get;set; }
        ///<summary>UmbuchungMinusAhk - Umbuchung Minus AHK [EUR]</summary>
        System.Nullable<decimal> UmbuchungMinusAhk { get;set; }
        ///<summary>StandWjEndAhk - Stand Wj.-Ende AHK [EUR]</summary>
        System.Nullable<decimal> StandWjEndAhk { get;set; }
        ///<summary>StandWjBegAbschr - Stand Wj.-Beginn AFA [EUR]</summary>
        System.Nullable<decimal> StandWjBegAbschr { get;set; }
        ///<summary>ZugangAbschr - Zugang AFA [EUR]</summary>
        System.Nullable<decimal> ZugangAbschr { get;set; }
        ///<summary>ZugangAbschrTeilwert - Zugang AFA Teilwert [EUR]</summary>
        System.Nullable<decimal> ZugangAbschrTeilwert { get;set; }
        ///<summary>ZugangSoPo - Zugang Sonderposten [EUR]</summary>
        System.Nullable<decimal> ZugangSoPo { get;set; }
        ///<summary>ZugangAbschrAhkAbzug - AHK-Abzug im Zugangsjahr [EUR]; dient nur zur Anzeige; wird in Summe auf Konto 2505 berücksichtigt</summary>
        System.Nullable<decimal> ZugangAbschrAhkAbzug { get;set; }
        ///<summary>ZugangAbschrSumme - Zugang AFA-Betrag Summe [EUR]</summary>
        System.Nullable<decimal> ZugangAbschrSumme { get;set; }
        ///<summary>UmbuchungPlusAbschr - Umbuchung Plus Abschreibungen [EUR]</summary>
        System.Nullable<decimal> UmbuchungPlusAbschr { get;set; }
        ///<summary>UmbuchungMinusAbschr - Umbuchung Minus Abschreibungen [EUR]</summary>
        System.Nullable<decimal> UmbuchungMinusAbschr { get;set; }
        ///<summary>ZuschreibungAbschr - Zuschreibung; bereits im Abnutzungsbetrag enthalten; Auszuweisen falls Anlagenquerung</summary>
        System.Nullable<decimal> ZuschreibungAbschr { get;set; }
        ///<summary>StandWjEndAbschr - Stand Wj.-Ende AFA [EUR]</summary>
        System.Nullable<decimal> StandWjEndAbschr { get;set; }
        ///<summary>StandWjBegBW - Stand Wj.-Beginn BWert [EUR]</summary>
        System.Nullable<decimal> StandWjBegBW { get;set; }
        ///<summary>ZugangBW - Zugang Restbuchwert 1.Zeitreihe[EUR]</summary>
        System.Nullable<decimal> ZugangBW { get;set; }
        ///<summary>AbgangBW - Abgang Restbuchwert 1.Zeitreihe [EUR]</summary>
        System.Nullable<decimal> AbgangBW { get;set; }
        ///<summary>UmbuchungPlusBW - Umbuchung Plus Restbuchwert 1.Zeitreihe [EUR]</summary>
        System.Nullable<decimal> UmbuchungPlusBW { get;set; }
        ///<summary>UmbuchungMinusBW - Umbuchung Minus Restbuchwert 1.Zeitreihe [EUR]</summary>
        System.Nullable<decimal> UmbuchungMinusBW { get;set; }
        ///<summary>AbschreibungBW - Abschreibung Restbuchwert 1.Zeitreihe Summe [EUR]</summary>
        System.Nullable<decimal> AbschreibungBW { get;set; }
        ///<summary>AbschreibungBWTeilwert - Abschreibung Restbuchwert (Teilwert Zugang) [EUR]</summary>
        System.Nullable<decimal> AbschreibungBWTeilwert { get;set; }
        ///<summary>AbschreibungBWSumme - AfA des laufenden u.vergangenen WJ [EUR]</summary>
        System.Nullable<decimal> AbschreibungBWSumme { get;set; }
        ///<summary>ZuschreibungBW - Zuschreibung Restbuchwert 1.Zeitreihe [EUR]; nicht zu buchen</summary>
        System.Nullable<decimal> ZuschreibungBW { get;set; }
        ///<summary>StandWjBegSoPo - Stand Wj.-Beginn Sonderposten [EUR]</summary>
        System.Nullable<decimal> StandWjBegSoPo { get;set; }
        ///<summary>ZugangAbschrSoAfa - Zunahme Sonderposten durch die Zugangsbezogene AFA des aktuellen Wj. (SoAfa)</summary>
        System.Nullable<decimal> ZugangAbschrSoAfa { get;set; }
        ///<summary>AbgangSoPo - Abnahme Sonderposten durch das Ausscheiden des Anlagegutes anteilig AFA</summary>
        System.Nullable<decimal> AbgangSoPo { get;set; }
        ///<summary>UmbuchungPlusSoPo - Umbuchung Plus Sonderposten</summary>
        System.Nullable<decimal> UmbuchungPlusSoPo { get;set; }
        ///<summary>UmbuchungMinusSoPo - Umbuchung Minus Sonderposten</summary>
        System.Nullable<decimal> UmbuchungMinusSoPo { get;set; }
        ///<summary>AbschreibungSoPoAufl - Abnahme Sonderposten durch AFA (Sonderposten wird aufgelöst)</summary>
        System.Nullable<decimal> AbschreibungSoPoAufl { get;set; }
        ///<summary>ZuschreibungSoPo - Zuschreibung im Sonderposten; reserviert</summary>
        System.Nullable<decimal> ZuschreibungSoPo { get;set; }
        ///<summary>StandWjEndSoPo - Stand Wj.-Ende Sonderposten [EUR]</summary>
        System.Nullable<decimal> StandWjEndSoPo { get;set; }
        ///<summary>StandWjEndBW - Stand Wj.-Ende Restbuchwert [EUR]</summary>
        System.Nullable<decimal> StandWjEndBW { get;set; }
        ///<summary>AfaRestProz - Reste-AFA%</summary>
        System.Nullable<decimal> AfaRestProz { get;set; }
        ///<summary>AbschreibungBWSoAfa - separate AFA für SoPo</summary>
        System.Nullable<decimal> AbschreibungBWSoAfa { get;set; }
        ///<summary>ZugangSoPoSumme - Gesamter Zugang Sonderposten [EUR], normal nicht mit Abgängen qualifiziert. (mit Abgang qualifiziert beinhaltet #Anlagenquerung)</summary>
        System.Nullable<decimal> ZugangSoPoSumme { get;set; }
        ///<summary>UmbuchKontoPlusAhk - Umbuchung auf Konto; Einzelbuchung</summary>
        System.Nullable<decimal> UmbuchKontoPlusAhk { get;set; }
        ///<summary>UmbuchKontoPlusBw - Umbuchung auf Konto; Einzelbuchung</summary>
        System.Nullable<decimal> UmbuchKontoPlusBw { get;set; }
        ///<summary>UmbuchKontoMinusAhk - Umbuchung auf Konto; Einzelbuchung</summary>
        System.Nullable<decimal> UmbuchKontoMinusAhk { get;set; }
        ///<summary>UmbuchKontoMinusBw - Umbuchung auf Konto; Einzelbuchung</summary>
        System.Nullable<decimal> UmbuchKontoMinusBw { get;set; }
        ///<summary>DatumBisAnzeige - Anzeigedatum der letzten Betrachtung</summary>
        System.Nullable<System.DateTime> DatumBisAnzeige { get;set; }
        ///<summary>SimAnzeige - Kennzeichen: simuliertes Anlagegut</summary>
        System.Nullable<char> SimAnzeige { get;set; }
        ///<summary>ZuschreibungAhk - Zuschreibung auf die AHK aus Vorjahren (bereits im AHK-Zugang enthalten)</summary>
        System.Nullable<decimal> ZuschreibungAhk { get;set; }
        ///<summary>ZuschreibungNAAbschr - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschreibungNAAbschr { get;set; }
        ///<summary>ZuschreibungNAAhk - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschreibungNAAhk { get;set; }
        ///<summary>ZuschreibungNABw - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschreibungNABw { get;set; }
        ///<summary>ZuschreibungNASoPo - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschreibungNASoPo { get;set; }
        ///<summary>ZugangAhkSumme - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZugangAhkSumme { get;set; }
        ///<summary>KumulierteAbschr - Kumulierte Abschreibung</summary>
        System.Nullable<decimal> KumulierteAbschr { get;set; }
        ///<summary>ZuschrAhkSumme - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschrAhkSumme { get;set; }
        ///<summary>ZuschrBwSumme - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschrBwSumme { get;set; }
        ///<summary>ZuschrSopoSumme - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschrSopoSumme { get;set; }
        ///<summary>ZuschrAbschrSumme - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZuschrAbschrSumme { get;set; }
        ///<summary>ZugAbschrKum - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZugAbschrKum { get;set; }
        ///<summary>ZugAbschrSumKum - Kommentarbereich Vortragsaufnahme Kommentieren</summary>
        System.Nullable<decimal> ZugAbschrSumKum { get;set; }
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
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenKonsTemp zurück</summary>
        /// <returns>AnlInventarSummenKonsTemp</returns>
        IAnlInventarSummenKonsTemp Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenKonsTemp zurück</summary>
        /// <returns>AnlInventarSummenKonsTemp</returns>
        IAnlInventarSummenKonsTemp Copy();
        bool Equals(IAnlInventarSummenKonsTemp obj);
    }
}
