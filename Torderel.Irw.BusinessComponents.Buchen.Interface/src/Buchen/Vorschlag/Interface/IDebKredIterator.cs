using System;
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
	/// <summary>
	/// Zugriff auf die Debitoren- und Kreditorenstammdaten (iteratorbasiert).
	/// </summary>
	[System.Runtime.InteropServices.Guid("29F88F2D-05DD-4295-8E44-9D0EBE0A256C")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IDebKredIterator
	{
		/// <summary>
		/// Initialisierung der Iteration
		/// <param name="typ">1 = Debitoren,2 = Kreditoren, 3 = sich selbst (als Email-empfänger) </param>
		/// </summary>
		bool Init(GPTyp typ);
		/// <summary>
		/// Auf den ersten Satz gehen.
		/// </summary>
		bool MoveFirst();
		/// <summary>
		/// Auf den nächsten Satz gehen.
		/// </summary>
		bool MoveNext();
		/// <summary>
		/// Anzahl der geöffneten Debitoren/Kreditoren
		/// </summary>
		int Count { get; }
		/// <summary>
		/// Kontonummer
		/// </summary>
		int Kontonummer { get; }
		/// <summary>
		/// Bezeichnung
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Kundennummer
		/// </summary>
		string Kundennummer { get; }
		/// <summary>
		/// Kennzeichen, ob es sich um einen "Diversen" handelt.
		/// </summary>
		bool Diverse { get; }
		/// <summary>
		/// Zugriff auf die Bankinformationen.
		/// </summary>
		IBankenIterator Banken();
	}
}
