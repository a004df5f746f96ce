/*
 * Three states a proposal's split can be in; NichtAufgeteilt is the default value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// V.a für die Fibu-Bhlg wichtig, zeigt den Aufteilungszustand eines Belegvorschlags an
	/// </summary>
	public enum VorschlagAufteilungModus
	{
		NichtAufgeteilt,
		AutomatischAufgeteilt,
		ManuellAufgeteilt
	}
}
