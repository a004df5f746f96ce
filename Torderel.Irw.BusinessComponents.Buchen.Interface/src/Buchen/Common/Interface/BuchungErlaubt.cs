namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumerationswert zum Verwalten von Ergebnissen einer Prüfung auf Buchungserlaubnis
	/// </summary>
	public enum BuchungErlaubt
	{
		/// <summary>
		/// Wenn kein Ergebnisse vorhanden ist
		/// </summary>
		KeineAussage = 0,
		/// <summary>
		/// Wenn Buchung erlaubt ist
		/// </summary>
		Erlaubt,
		/// <summary>
		/// Wenn Buchung nicht erlaubt ist
		/// </summary>
		Abgelehnt,
		/// <summary>
		/// Wenn Buchung nicht erlaubt ist aber nicht abgelehnt werden soll
		/// </summary>
		Hinweis
	}
}
