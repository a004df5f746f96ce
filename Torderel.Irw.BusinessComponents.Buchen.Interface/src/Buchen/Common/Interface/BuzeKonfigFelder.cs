namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	using System;

	/// <summary>
	/// Enumerationswert zum Verwalten der Felder, die im Bereich Buchen ins Buchen der Mandantenebenen Konfigurierbar sind
	/// </summary>
	[Flags]
	public enum BuzeKonfigFelder
	{
		/// <summary>
		/// WKZzur Buchung
		/// </summary>
		WKZ = 1,
		
		/// <summary>
		/// Buchungsumsatz
		/// </summary>
		Umsatz = 2,
		
		/// <summary>
		/// Nummer des Gegenkontos
		/// </summary>
		Gegenkonto = 4,
		
		/// <summary>
		/// Belegfeld 1
		/// </summary>
		Belegfeld1 = 8,
		
		/// <summary>
		/// Belegfeld 2
		/// </summary>
		Belegfeld2 = 16,
		
		/// <summary>
		/// Datum
		/// </summary>
		Datum = 32,
		
		/// <summary>
		/// Nummer des Kontos
		/// </summary>
		Konto = 64,
		
		/// <summary>
		/// Kostenfeld 1
		/// </summary>
		KOST1 = 128,
		
		/// <summary>
		/// Kostenfeld 2
		/// </summary>
		KOST2 = 256,
		
		/// <summary>
		/// Kostenmenge
		/// </summary>
		KOSTMenge	= 512,
		
		/// <summary>
		/// Akutller Skonto-Wert und die Information, mit welchem WKZ der KOntoplanwährung skontiert wird
		/// </summary>
		Skonto = 1024,
		
		/// <summary>
		/// Buchungstext
		/// </summary>
		Buchungstext = 2048,
		
		/// <summary>
		/// Buchungsschlüssel
		/// </summary>
		BUFeld = 4096,

		/// <summary>
		/// Stück
		/// </summary>
		Stueck = 8192,

		/// <summary>
		/// Gewicht
		/// </summary>
		Gewicht = 16384,

		/// <summary>
		/// Kostendatum
		/// </summary>
		KOSTDatum = 32768                                   
	}
}
