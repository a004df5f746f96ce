using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Für Mitschleppen DynDaten zwischen BcBuchenErfassen und Clientbuchungserfassung
    /// bzgl. buchungseingeleitetem Erfassen von Zahlungen.
    /// </summary>
    public class RechnungsInfoList : List<RechnungsInfo> 
    {   
    }

    /// <summary>
    /// Einzelobjekt für Mitschleppen DynDaten zwischen BcBuchenErfassen und Clientbuchungserfassung 
    /// bzgl. buchungseingeleitetem Erfassen von Zahlungen.
    /// </summary>
    public class RechnungsInfo
    {
        /// <summary>
        /// Konto der betroffenen Rechnungsaufteilung.
        /// </summary>
        public int Kontonummer { get; set; }
        /// <summary>
        /// Rechnungsnummer der betroffenen Rechnungsaufteilung.
        /// </summary>
        public string Rechnungsnummer { get; set; }
        /// <summary>
        /// Umsatz der betroffenen Rechnungsaufteilung.
        /// </summary>
        public decimal Umsatz { get; set; }
        /// <summary>
        /// Soll-Haben-Kennzeichen der betroffenen Rechnungsaufteilung.
        /// </summary>
        public char SollHabenKennzeichen { get; set; }
        /// <summary>
        /// Skonto der betroffenen Rechnungsaufteilung.
        /// </summary>
        public decimal Skonto { get; set; }
        /// <summary>
        /// Soll-Haben-Kennzeichen des Skontos.
        /// </summary>
        public char SkontoSH { get; set; }
        /// <summary>
        /// Belegwährung.
        /// </summary>
        public string Waehrung { get; set; }

        /// <summary>
        /// AdditionalData.
        /// </summary>
        public Additional AdditionalData{ get; set; }

        /// <summary>
        /// Zusätzliche Daten zum Beleg bzw. zur Aufteilung.
        /// </summary>
        public class Additional
        {
            /// <summary>
            /// OposEingabe
            /// </summary>
            public IOposEingabe OposEingabe { get; set; }
            /// <summary>
            /// ZusatzattributeOhneTyp.
            /// </summary>
            public List<IZusatzattributOhneTyp> ZusatzattributOhneTyp { get; set; }
            /// <summary>
            /// Kostenstelle 1.
            /// </summary>
            public string Kost1Kostenstelle { get; set; }
            /// <summary>
            /// Kostenstelle 2.
            /// </summary>
            public string Kost2Kostenstelle { get; set; }
        }
    }
}
