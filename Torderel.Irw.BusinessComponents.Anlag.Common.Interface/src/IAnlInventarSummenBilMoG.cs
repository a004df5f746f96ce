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

    ///<summary>Beschreibung von AnlInventarSummenBilMoG</summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlInventarSummenBilMoG : Torderel.Irw.Kernel.IBaseObject
    {
        ///<summary>MdtId - Mandanten-ID</summary>
        int MdtId { get;set; }
        ///<summary>Bereich - Bereich</summary>
        short Bereich { get;set; }
        ///<summary>WgId - Wirtschaftsgut-ID</summary>
        int WgId { get;set; }
        ///<summary>GueltigAb - Stichtagsbetrachtung; Stichtag ab dem die Daten gültig sind (ohne Zeitangabe)</summary>
        System.DateTime GueltigAb { get;set; }
        ///<summary>InvSuTyp - Summentyp; 0=InventarSumme, 1=GesamtSumme</summary>
        short InvSuTyp { get;set; }
        ///<summary>GueltigBis - Stichtagsbetrachtung; Stichtag bis zu dem die Daten gültig sind (reserviertes Datum 31.12.9999= bis in alle Ewigkeit)</summary>
        System.DateTime GueltigBis { get;set; }
        ///<summary>WjId - Wirtschaftsjahr-ID; Anforderung 96:Hinweis FIO-Ewigkeit:Stichtag,WjId in der Signatur</summary>
        short WjId { get;set; }
        ///<summary>KontoNr - Anzeige als Terminator == 0</summary>
        int KontoNr { get;set; }
        ///<summary>NAfaGewinn - nachträgliche AfA (Gewinn)</summary>
        System.Nullable<decimal> NAfaGewinn { get;set; }
        ///<summary>NAfaAufwand - Nachträgliche AfA (Aufwand)</summary>
        System.Nullable<decimal> NAfaAufwand { get;set; }
        ///<summary>ZusaetzlNAfaBilMoG - Zusätzliche NAFA BilMoG</summary>
        System.Nullable<decimal> ZusaetzlNAfaBilMoG { get;set; }
        ///<summary>StandWjBegAhkBilMoG - Stand Wj-Beginn AHK BilMoG</summary>
        System.Nullable<decimal> StandWjBegAhkBilMoG { get;set; }
        ///<summary>StandWjBegAbschrBilMoG - Stand Wj-Beginn AFA BilMoG</summary>
        System.Nullable<decimal> StandWjBegAbschrBilMoG { get;set; }
        ///<summary>StandWjBegBWBilMoG - Stand Wj-Beginn BW BilMoG</summary>
        System.Nullable<decimal> StandWjBegBWBilMoG { get;set; }
        ///<summary>StandWjBegSopoBilMoG - Stand Wj-Beginn SoPo BilMoG</summary>
        System.Nullable<decimal> StandWjBegSopoBilMoG { get;set; }
        ///<summary>SAfaGewinn - Sonder-AfA (Gewinn)</summary>
        System.Nullable<decimal> SAfaGewinn { get;set; }
        ///<summary>SAfaErtrag - Sonder-AfA (SoPo-Ertrag)</summary>
        System.Nullable<decimal> SAfaErtrag { get;set; }
        ///<summary>SAfaBilMoG - Sonder-AfA BilMoG</summary>
        System.Nullable<decimal> SAfaBilMoG { get;set; }
        ///<summary>AhkAbzugErstBilMoG - AHK Abzug/Erst BilMoG</summary>
        System.Nullable<decimal> AhkAbzugErstBilMoG { get;set; }
        ///<summary>ZuschrAhkBilMoG - Zuschreibung AHK BilMoG (negativ mit positivem Vorzeichen)</summary>
        System.Nullable<decimal> ZuschrAhkBilMoG { get;set; }
        ///<summary>Gibt eine tiefe Kopie des Typs AnlInventarSummenBilMoG zurück</summary>
        /// <returns>AnlInventarSummenBilMoG</returns>
        IAnlInventarSummenBilMoG Clone();
        ///<summary>Gibt eine flache Kopie des Typs AnlInventarSummenBilMoG zurück</summary>
        /// <returns>AnlInventarSummenBilMoG</returns>
        IAnlInventarSummenBilMoG Copy();
        bool Equals(IAnlInventarSummenBilMoG obj);
    }
}
