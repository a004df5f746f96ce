/*
 * Holds the interim open-item values gathered for one invoice on one account: the invoice's
 * balance, discount base and posting count, the first date, tax rate and payment term seen with a
 * flag for each, and the summed payment and discount amounts. The fields are public and written
 * directly by callers. Clear resets every field, so one instance can start over for the next
 * invoice.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Kümmert sich um das Zwischenspeichern von OPos-Werten
	/// für die einzelnen Konten und Rechnungen.
	/// </summary>
	internal class OposWerte
	{
		// Wird für die Zuordnung der Summe zum richtigen Konto benötigt
		// bzw. zum Ablaufdatum.
		public int m_Kontonr;
		public string m_Rechnnr;			// Rechnungsnummer der zu prüfenden Rechnung
		public int m_AnzahlPosten;			// Anzahl der dazugehörenden Buchungssatze
		public char m_RechnSollHaben;		// Soll/Haben-Kz der Rechnung
		public decimal m_RechnSaldo;		// Gesamtsaldo der Rechnung
		public decimal m_Skontobasis;		// Bruttobetrag der Rechnung

		// Informationen für die Benutzereinstellungen
		public bool m_KzRechnDatumMehrdeutig;
		public bool m_KzSteuersatzMehrdeutig;
		public bool m_KzZahlBedingMehrdeutig;
		public DateTime m_FirstRechnDatum;
		public decimal m_FirstSteuersatz;
		public short m_FirstZahlBeding;
		public DateTime m_FirstEingFDatum;
		public decimal m_Zahlbetrag;			// Summe der sich im Ablaufdatum befindlichen Rechnungssätze
		public decimal m_Skontobetrag;  		// Summe des Skontobetrages
		public DateTime m_LastZahlDatum;
		public string m_Waehrung;
		public bool m_IsEWUWaehrung;

		/// <summary>
		/// Initialisiert das OPos-Objekt mit neuen Werten.
		/// </summary>
		public void Clear()
		{
			// Dates are reset to DateTime.MinValue, so a caller can tell an unset first or last
			// date from a set one. Strings are reset to empty rather than null, and the
			// debit/credit mark to a blank character.
			m_Kontonr = 0;
			m_Rechnnr = "";
			m_AnzahlPosten = 0;
			m_RechnSollHaben = ' ';
			m_RechnSaldo = 0;
			m_Skontobasis = 0;

			m_KzRechnDatumMehrdeutig = false;
			m_KzSteuersatzMehrdeutig = false;
			m_KzZahlBedingMehrdeutig = false;
			m_FirstRechnDatum = DateTime.MinValue;
			m_FirstSteuersatz = 0;
			m_FirstZahlBeding = 0;
			m_FirstEingFDatum = DateTime.MinValue;
			m_Zahlbetrag = 0;
			m_Skontobetrag = 0;
			m_LastZahlDatum = DateTime.MinValue;
			m_Waehrung = "";
			m_IsEWUWaehrung = false;
		}
	}
}
