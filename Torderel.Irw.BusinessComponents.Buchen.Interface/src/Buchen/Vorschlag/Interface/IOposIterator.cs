using System;
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
	/// <summary>
	/// Zugriff auf die OPOS-Informationen (iteratorbasiert).
	/// </summary>
	[System.Runtime.InteropServices.Guid("FFD94352-170F-4033-B2E1-2FFD5870FA95")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IOposIterator
	{
		/// <summary>
		/// Initialisierung der Iteration
		/// </summary>
		bool Init();
		/// <summary>
		/// Auf den ersten Satz gehen.
		/// </summary>
		bool MoveFirst();
		/// <summary>
		/// Auf den nächsten Satz gehen.
		/// </summary>
		bool MoveNext();
		/// <summary>
		/// Anzahl der OPOS-Sätze.
		/// </summary>
		int Count { get; }
		/// <summary>
		/// OPOS-Kontonummer
		/// </summary>
		int Kontonummer { get; }
		/// <summary>
		/// Rechnungsnummer
		/// </summary>
		string Rechnungsnummer { get; }
		/// <summary>
		/// Rechnungsdatum
		/// </summary>
		DateTime Rechnungsdatum { get; }
		/// <summary>
		/// Summe Sollbetrag
		/// </summary>
		decimal BetragSoll { get; }
		/// <summary>
		/// Summe Habenbetrag
		/// </summary>
		decimal BetragHaben { get; }
	}
}
