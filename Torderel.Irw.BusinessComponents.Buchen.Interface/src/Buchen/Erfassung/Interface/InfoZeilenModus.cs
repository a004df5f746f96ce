/*
 * Selects which info line is shown, one value per entry environment as documented below.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Enum für InfoZeilenModus
	/// </summary>
    public enum InfoZeilenModus
    {
        /// <summary>
        /// Leer is the first member, so a default-initialised InfoZeilenModus field or variable
        /// holds Leer.
        /// </summary>
        Leer,
        /// <summary>
        /// (standarsituation, EGAF)
        /// </summary>
        Fibu,
        /// <summary>
        /// (Jahresabschlussumgebung), 
        /// </summary>
        Ja,
        /// <summary>
        /// (Aufteilungsumgebung)
        /// </summary>
        Aufteilen,
        /// <summary>
        /// (Zahlbetragaufteilungsumgebung)
        /// </summary>
        Zahlbetrag_Aufteilen,
        /// <summary>
        /// (Natural- und Betragszeile)
        /// </summary>
        Nabu
    }
}
