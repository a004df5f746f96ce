namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Für Mitschleppen der Ergebnisse des Buchenservices.
    /// Darstellung buchungseingeleitet wichtige finre-Infos der jeweiligen Aufteilung.
    /// Dabei gilt:
    /// Ist keine Belegnummer in der jeweiligen Aufteilung vorhanden, ist die hier verwaltete Belegnummer null.
    /// Ist keine Kostenstelle in der jeweiligen Aufteilung vorhanden, ist die hier verwaltete Kostenstelle null.
    /// </summary>
    public class FinreBuchungAufteilung
    {
        /// <summary>
        /// Belegnummer der jeweiligen Aufteilung.
        /// </summary>
        public string Belegnummer { get; set; }
        /// <summary>
        /// Umsatz der jeweiligen Aufteilung.
        /// </summary>
        public decimal Umsatz { get; set; }
        /// <summary>
        /// Sollhabenkennzeichen der jeweiligen Aufteilung.
        /// </summary>
        public char SollHabenKennz { get; set; }
        /// <summary>
        /// Kostenstelle1 der jeweiligen Aufteilung.
        /// </summary>
        public string Kostenstelle { get; set; }
    }
}
