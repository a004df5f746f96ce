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
		Belegsatzweise = 2,
		Buchen = 3,
		Echt = 4,
		KontoTrans = 5,
		Pruefen = 6,
		VerarbeitenStapel = 7,
		VerarbeitetUndHinweise = 8,
		VorlaeufigFest = 9,
		korrektur = 10
	};
}
