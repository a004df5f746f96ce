namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// 	ACHTUNG: Die Elemente dieser Enumeration sind mit festen Nr. belegt, um die abgelegte Applikationsgruppen-Einstelllung auch im Fehlerfall auswerten zu können.
	///  Die Bedeutungen der fest zugewiesenen Zahlen-Literale darf nicht geändert und Elemente nicht entnommen werden.
	///  Hinzugekommene neue Literale der Enumeration sollten vorzugsweise am Ende stehen.
	/// </summary>
	//Enumeration für Buchungen mit dem Merkmal "Zu klären"
	public enum BuchenZuklaerendeModus
	{
		/// <summary>
		/// (ISC-Text: "Zu klärende" Buchungssätze überspringen)
		/// </summary>
		Ueberspringen,
		/// <summary>
		/// (ISC-Text: "Zu klärende" Buchungssätze buchen)
		/// </summary>
		Buchen
	}
}
