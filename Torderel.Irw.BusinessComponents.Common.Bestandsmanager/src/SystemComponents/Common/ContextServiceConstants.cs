namespace Torderel.Irw.SystemComponents.Common
{
    /// <summary>
    /// Diese Klasse soll die in der Kontext-DLL definierten Tag enthalten.
    /// </summary>
    internal static class ContextServiceConstants
    {
        /// <summary>
        /// Dieser Wert soll gesetzt werden, wenn kein Nuko-Check erfolgen soll.
        /// </summary>
        public const int DisableNukoCheck = -51216;

        /// <summary>
        /// Damit wird angezeigt das MDT nicht gelesen werden soll.
        /// </summary>
        public const int DontReadMdtId = 53209;
    }
}
