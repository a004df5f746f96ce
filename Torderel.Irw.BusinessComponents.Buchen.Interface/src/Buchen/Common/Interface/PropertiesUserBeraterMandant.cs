namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    #region Properties.User

    /// <summary>
    /// Properties.User (User-Prop für Buchen), News für IRW2005
    /// </summary>
    public struct BuchenPropertiesUserConstants
    {
        /// <summary>
        /// Konstanten der User-Properties
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Wir in NABU-Maske der Bereich Bezug aktiviert
            /// </summary>
            public const string BEZUG_Konten = "BEZUG_Konten";
            /// <summary>
            /// Wir in NABU-Maske der Bereich Bezug aktiviert
            /// </summary>
            public const string BEZUG_BilanzPosten = "BEZUG_BilanzPosten";
            /// <summary>
            /// Gibt an, ob nicht angelegte Konten bzw. nicht angelegte BWAX-BilPos mit Auswahlunterstützung eingegeben werden sollen
            /// </summary>
            public const string BUCHSATZ_EingabeUnterstuetzungKonto = "BUCHSATZ_EingabeUnterstuetzungKonto";
            /// <summary>
            /// Gibt an, ob beim Erstellen einer Buchung der jeweils letzte Buchungstext aus dem Buchungssatz (Bereich "Stapel") erstellt werden soll.
            /// (holt noch im OnLoad den letzten Text in den Buchungssatz bevor der Text am beleg gelöscht wird)
            /// </summary>
            public const string BUCHSATZ_TextschluesselErfassungSKR14 = "BUCHSATZ_TextschluesselErfassungSKR14";
        }
    }
    
    #endregion

    #region Properties.UserBeraterMandant

    /// <summary>
    /// Properties.UserBeraterMandant (Hier sind alle NEWS-Infos enthalten, diese wurden IRW-SE 1.0 gebildet)
    /// </summary>
    public struct BuchenPropertiesUserBeraterMandantConstants
    {
        #region Properties

        /// <summary>
        /// Konstanten der UserBeraterMandant-Properties
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Die genannte Property Gibt an, ob die Währungsumrechnung automatisch anhand der verfügbaren Basiswährungskurse durchgeführt werden soll oder nicht.
            /// Alle Kurse haben den gleichen Kurstyp wie er in der Property WAEHRUNGSUMRECHNUNG_Kurstyp gespeichert ist.
            /// </summary>
            public const string WAEHRUNGSUMRECHNUNG_AutomKursErmitteln = "WAEHRUNGSUMRECHNUNG_AutomKursErmitteln";

            /// <summary>
            /// Die genannte Property zeigt, mit welcher Kurstyp-Kurskombination die Kurse für jeden Mandanten zu übergeben sind.
            /// Alle Kurse haben den gleichen Kurstyp wie er in dieser Property gespeichert ist.
            /// </summary>
            public const string WAEHRUNGSUMRECHNUNG_Kurstyp = "WAEHRUNGSUMRECHNUNG_Kurstyp";

            /// <summary>
            /// Stellt den oder die Skonto-Kurse in Abhängigkeit von Berater/Berater-Mandanten zur Verfügung.
            /// Die Kurse haben den gleichen Kurstyp wie er in der Property WAEHRUNGSUMRECHNUNG_Kurstyp gespeichert ist.
            /// </summary>
            public const string WAEHRUNGSUMRECHNUNG_KursFuerSkonto = "WAEHRUNGSUMRECHNUNG_KursFuerSkonto";
        }

        #endregion
    }
    #endregion
}
