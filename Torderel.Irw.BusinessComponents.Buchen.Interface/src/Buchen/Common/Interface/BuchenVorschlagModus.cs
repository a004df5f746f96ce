namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	///  ACHTUNG: Die Elemente dieser Enumeration sind mit festen Nr. belegt, um die abgelegte Applikationsgruppen-Einstelllung auch im Fehlerfall auswerten zu können.
	///  Die Bedeutungen der fest zugewiesenen Zahlen-Literale darf nicht geändert und Elemente nicht entnommen werden.
	///  Hinzugekommene neue Literale der Enumeration sollten vorzugsweise am Ende stehen.
	/// </summary>
	//Enumeration für den Buchungsvorschlag
	public enum BuchenVorschlagModus
	{
		/// <summary>
		/// (ISC-Text: Alle Buchungsvorschläge bestätigen)
		/// </summary>
		Bestaetigen,
		/// <summary>
		/// (ISC-Text: Erkannte Buchungen buchen)
		/// </summary>
		ErkannteBuchen,
		/// <summary>
		/// (ISC-Text: Erkannte und unsichere Buchungen buchen)
		/// </summary>
		ErkannteUndUnsichereBuchen
	}
}
