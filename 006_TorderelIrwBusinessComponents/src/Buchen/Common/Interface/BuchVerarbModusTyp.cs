namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumwert beschreibt den Verarbeitungsmodus der aktuellen Buli.
	/// </summary>
	public enum BuchVerarbModusTyp
	{
		/// <summary>
		/// normale Neuerfassungsart, d.h. Buchungssatz regulär erfaßt
		/// </summary>
		ModusBelegNeuErfasst = 0,

		/// <summary>
		/// Korrek4u-Art, d.h. Buchungssatz aus Korrek4u-Archiv geholt
		/// </summary>
		ModusBelegInKorrektur,
	};
}
