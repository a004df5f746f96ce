namespace Torderel.Irw.ApplicationComponents.Sdd.GlobalShares
{
    /// <summary>
    /// Konstanten für Validierungsarten
    /// </summary>
    internal static class ValidationTypeConstants
    {
        /// <summary>
        /// keiner fehlersuche keine belege auf daten
        /// </summary>
        public const string SoftValidation = "Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.SoftValidation";
        /// <summary>
        /// normale fehlersuche
        /// </summary>
        public const string HardValidation = "Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.HardValidation";
        /// <summary>
        /// sdd-validierung auf alle fälle starten
        /// </summary>
        public const string ForceSddValidation = "Torderel.Irw.ApplicationComponents.Sdd.GlobalShares.ForceSddValidation";
    }
}
