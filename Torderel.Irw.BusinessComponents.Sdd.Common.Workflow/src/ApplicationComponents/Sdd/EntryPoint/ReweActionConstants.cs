namespace Torderel.Irw.ApplicationComponents.Sdd.EntryPoint
{
    /// <summary>
    /// Konstanten für die REWE-Aktionen.
    /// ACHTUNG: Exakt dieselben Konstanten (bis auf den Namespace) befinden sich auch im típischen Abarbeitungsprogramm. Änderungen dort auch hier durchführen.
    /// Und IRW-Dienst auf gar keinen Fall ändern, da REWE sonst das web.config ändern und einen Dienst registrieren muss!
    /// </summary>
    internal static class ReweActionConstants
    {
        /// <summary>
        /// Konstante für die REWE-Aktion Allgemeine Daten MDT
        /// </summary>
        public const string AllgemeinenMdtDaten = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.AllgemeineMdtDaten";
        /// <summary>
        /// Konstante für die REWE-Aktion Firmen & Firmendaten-Mandanten
        /// </summary>
        public const string CompanyAllgemeinenMdtDaten = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.CompanyAllgemeinenMdtDaten";

        /// <summary>
        /// Konstante für die REWE-Aktion Jahresabschluss
        /// </summary>
        public const string Jahresabschluss = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Jahresabschluss";
        /// <summary>
        /// Konstante für die REWE-Aktion Opos
        /// </summary>
        public const string Opos = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Opos";
        /// <summary>
        /// Konstante für die REWE-Aktion Umsatzsteuer
        /// </summary>
        public const string Umsatzbesteuerung = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.Umsatzbesteuerung";
        /// <summary>
        /// Konstante für die REWE-Aktion Zentrale Mandantenzuordnung
        /// </summary>
        public const string ZentralenMdtZuordnen = "Torderel.Irw.ApplicationComponents.Sdd.EntryPoint.ZentralenMdtZuordnen";
    }
}
