namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// MB-Status Beschreibt MB-Verarb-Modus
	/// </summary>
	public enum BuchMBState
	{
		/// <summary>
		/// Nichts da
		/// </summary>
		None = 0,
		/// <summary>
		/// Prüfung
		/// </summary>
		Check = 1,
		/// <summary>
		/// Verarbeitung
		/// </summary>
		Process = 2,
		/// <summary>
		/// Verbucht
		/// </summary>
		Booked = 3,
		/// <summary>
		/// Silent-Verarbeitung
		/// </summary>
		ProcessSilent = 4,
		Buchen = 5,
		MBAbgleich = 6,
		PruefenAndBuchen = 7
	}
}
