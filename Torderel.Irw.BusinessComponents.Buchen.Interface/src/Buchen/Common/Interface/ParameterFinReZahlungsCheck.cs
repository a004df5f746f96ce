namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter zum Check einer Zahlung.
    /// </summary>
    public class ParameterFinReZahlungsCheck
    {
        /// <summary>
        /// Kontonummer einer durchgeführten Zahlung.
        /// </summary>
        public int Kontonummer { get; set; }
        /// <summary>
        /// Gegenkontonummer einer durchgeführten Zahlung.
        /// </summary>
        public int Gegenkontonummer { get; set; }
        /// <summary>
        /// In der durchgeführten Zahlung enthaltener Inhalt D-Finanzrechnung.
        /// </summary>
        public string InhaltDFinanzrechnung { get; set; }
    }
}
