namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	// interface supporting methods and properties for the kassenminuspruefung service
	/// <summary>
	/// GUI-Controller, der eine Kassenminuspruefung beim Beenden eines Stapels bzw. beim Verlassen eines Buchungssatzes durchfuehren kann, implementieren dieses Interface.
	/// Desweiteren müssen angefordert werden: ISupportBuchenEvents, ISupportSelectedItems
	/// </summary>
	public interface ISupportKassenminuspruefung
	{
		/// <summary>
		/// Setzt die Kassenminuspruefung auf aktiv und fordert dabei die Aktivierung der Kassenminuspruefung beim WorkitemManager an
		/// </summary>
		/// <returns>true, wenn Aktivierung erfolgreich war</returns>
		bool ActivateKassenminuspruefung();

		/// <summary>
		/// Deaktiviert die Kassenminuspruefung im CurrentWorkitem und im CommonWorkitem
		/// </summary>
		void DeactivateKassenminuspruefung();

		/// <summary>
		/// Liefert, ob die Kassenminuspruefung aktiv ist
		/// </summary>
		bool IsActiveKassenminuspruefung { get; }
	}
}
