/*
 * Declares the COM-visible contract through which a client drives one booking engine. CreateNew
 * starts the engine, and the client fills the objects behind the Current* getters and the
 * write-only setters. Write then stores the booking or its extra data and returns 0, or an error
 * code that GetErrorText turns into text. CreateStapel and CreateBeleg open the batch and voucher
 * whose ids Stapelidentifikator and Belegidentifikator report, and later Add* calls attach to
 * them. AddRechnungsposition and AddSteuerposition create the line that the matching
 * Current*position getter and Steuersatz setter then address. Opos and DebKred return iterators,
 * and the SetZahlungsauftragMode calls switch the instance to producing payment orders.
 */
using System;
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
	/// <summary>
	/// Interface für die COM-Schnittstelle BuBiConnector.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("3ABB9C72-3F37-4bd4-9667-42832437E43D")]
	public interface IBubiConnector
	{
		/// <summary>
		/// Erzeugt eine neue Buchungsmaschine.
		/// </summary>
		void CreateNew();
		/// <summary>
		/// Schreibt Buchung oder Zusatzdaten.
		/// </summary>
		/// <returns>Fehler oder 0 falls Buchung geschrieben wurde.</returns>
		int Write();
		/// <summary>
		/// Gibt den aktuellen Beleg zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBeleg CurrentBeleg { get; }
		/// <summary>
		/// Gibt den aktuellen Belegsatz zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBelegsatz CurrentBelegsatz { get; }
		/// <summary>
		/// Gibt den aktuellen Kontoauszug zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrKontoauszug CurrentKontoauszug { get; }
		/// <summary>
		/// Setzt den Anfangsbestand des Kontoauszugs.
		/// </summary>
		decimal KontoauszugAnfangsbestand { set; }
		/// <summary>
		/// Setzt den Endbestand des Kontoauszugs.
		/// </summary>
		decimal KontoauszugEndbestand { set; }
		/// <summary>
		/// Gibt den aktuellen Zahlungssatz zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrZahlsatz CurrentZahlsatz { get; }
		/// <summary>
		/// Gibt den aktuellen Kassenbeleg zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrKassenbeleg CurrentKassenbeleg { get; }
		/// <summary>
		/// Setzt den Steuersatz des Kassenbelegs.
		/// </summary>
		decimal KassenbelegSteuersatz { set; }
		/// <summary>
		/// Setzt den Anfangsbestand des Kassenbelegs.
		/// </summary>
		decimal KassenbelegAnfangsbestand { set; }
		/// <summary>
		/// Setzt den Endbestand des Kassenbelegs.
		/// </summary>
		decimal KassenbelegEndbestand { set; }
		/// <summary>
		/// Setzt das Endbestandsdatum des Kassenbelegs.
		/// </summary>
		DateTime KassenbelegEndbestandsdatum { set; }
		/// <summary>
		/// Gibt den aktuellen Rechnungsbeleg zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrRechnungsbeleg CurrentRechnungsbeleg { get; }
		/// <summary>
		/// Erzeugt eine neue Rechnungsposition für den aktuellen Rechnungsbeleg.
		/// </summary>
		void AddRechnungsposition();
		/// <summary>
		/// Gibt die aktuelle Rechnungsposition des aktuellen Rechnungsbelegs zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrRechnungsposition CurrentRechnungsposition { get; }
		/// <summary>
		/// Setzt den Steuersatz der Rechnungsposition.
		/// </summary>
		decimal RechnungspositionSteuersatz { set; }
		/// <summary>
		/// Erzeugt eine neue Steuerposition für den aktuellen Rechnungsbeleg.
		/// </summary>
		void AddSteuerposition();
		/// <summary>
		/// Gibt die aktuelle Steuerposition des aktuellen Rechnungsbelegs zurück.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrSteuerposition CurrentSteuerposition { get; }
		/// <summary>
		/// Setzt den Steuersatz der Steuerposition.
		/// </summary>
		decimal SteuerpositionSteuersatz { set; }
		/// <summary>
		/// Erzeugt einen neuen Stapel.
		/// </summary>
		/// <param name="datumVon">Beginn der Gültigkeit des Stapels</param>
		/// <param name="datumBis">Ende der Gültigkeit des Stapels</param>
		/// <param name="bezeichnung">Bezeichnung des Stapels</param>
		/// <param name="kennung">Kennung des Stapels</param>
		int CreateStapel(DateTime datumVon, DateTime datumBis, string bezeichnung, string kennung);
		/// <summary>
		/// Erzeugt einen neuen Beleg.
		/// </summary>
		Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBeleg CreateBeleg();
		/// <summary>
		/// Konvertiert die Belegnummer für die Datenbank.
		/// </summary>
		/// <param name="belegnummer">Konvertierende Belegnummer</param>
		string ConvertBelegnummerToDB(string belegnummer);
		/// <summary>
		/// Holt zu einem Fehlercode die Fehlerbeschreibung.
		/// </summary>
		/// <param name="code">Fehlercode aus Erzeugungsmethode</param>
		string GetErrorText(int code);
		/// <summary>
		/// IbID des aktuellen Belegs. Kann zum Verweisen auf den Beleg genutzt werden.
		/// </summary>
		int Belegidentifikator { get; }
		/// <summary>
		/// Stapelidentifikator des aktuellen Stapels.
		/// </summary>
		int Stapelidentifikator { get; }
		/// <summary>
		/// Fügt dem aktuellen Beleg eine Zusatzinfo hinzu.
		/// </summary>
		/// <param name="art">Art der Zusatzinformation.</param>
		/// <param name="inhalt">Der Inhalt.</param>
		/// <returns>Fehlercode.</returns>
		int AddZusatzinfo(string art, string inhalt);
		/// <summary>
		/// Erzeugt zu einem Beleg einen Belegverweis.
		/// </summary>
		/// <param name="beleglink">Vom Anwender vergebener Verweis.</param>
		/// <returns>Fehlercode.</returns>
		int AddBeleglink(string beleglink);
		/// <summary>
		/// Belegt die Kostverteilung zu einer Positionszeile.
		/// </summary>
		/// <param name="kostMenge">Wert, wenn 'da' in 'kost1', 'db' in 'kost2' eingetragen wird.</param>
		/// <param name="kostMengeIsNull">Ist kostmenge (in einer VB-Sicht) NULL?</param>
		int AddKost(string kost1, string kost2, decimal kostMenge, bool kostMengeIsNull);
		/// <summary>
		/// Belegt die Felder 'Stueck' und 'Gewicht' zu einer Positionszeile.
		/// </summary>
		int AddStueckGewicht(int stueck, decimal gewicht);
		/// <summary>
		/// Belegt die Felder für EU-Informationen zu einer Positionszeile.
		/// </summary>
		/// <param name="steuersatz">Steuerprozentsatz</param>
		/// <param name="steuersatzIsNull">Ist der Steuersatz bzw. das ihm zugrunde liegende Object NULL?</param>
		int AddEuInfo(string euLand, string ustId, decimal steuersatz, bool steuersatzIsNull);
		/// <summary>
		/// Belegt die Felder 'AnzahlPositionen', 'SummeDerPositionen', 'PositionsNummerAktuell' für die Umsatzsteueraufteilung.
		/// Innerhalb eines Belegs muss die Reihenfolge der aufgeteilten Positionen in der aufsteigenden Reihenfolge von 'PositionsNummerAktuell' sortiert sein!
		/// </summary>
		/// <param name="anzahlPositionen">Anzahl der in diesem Buchungsvorgang enthaltenen Umsatzsteueraufteilungen des selben Belegs. (Der Wert ist für alle aufgeteilten Positionen eines Belegs gleich und muss vom Aufrufer nur einmal übergeben werden.)</param>
		/// <param name="positionsNummer">Positionsnummer der Umsatzsteueraufteilung innerhalb der zusammengehörigen Buchungsvorgänge des selben Belegs.</param>
		/// <param name="gesamtBetrag">Summe des Gesamtbetrags aller aufgeteilten Umsatzsteuerpositionen des selben Belegs.</param>
		void AddAufteilung(short anzahlPositionen, short positionsNummer, decimal gesamtBetrag);
		/// <summary>
		/// Öffnet einen OPOS-Iterator.
		/// </summary>
		IOposIterator Opos();
		/// <summary>
		/// Öffnet einen Debitoren/Kreditoren-Iterator.
		/// </summary>
		IDebKredIterator DebKred();
		/// <summary>
		/// Öffnet einen Debitoren/Kreditoren-Iterator für die Fremden EMails.
		/// </summary>
		IDebKredIterator EmailDebKred();
		/// <summary>
		/// Weist der ::IBubiConnector-Instanz an, fortan Zahlungsaufträge zu erzeugen.
		/// </summary>
		/// <param name="stapelidentifikator">IbID des zu erzeugenden Zahlungsauftragsstapels</param>
		/// <param name="belegidentifikator">IbID des ersten zu erzeugenden Zahlungsauftragsbeleges</param>
		/// <param name="primanotazaehler">Laufzähler über alle Buchungszeilen des ersten erzeugenden Zahlsatzes</param>
		/// <param name="beleggruppenzaehler">Zähler über alle Buchungszeilen des ersten erzeugenden Zahlsatzes</param>
		/// <param name="cpo">Die vom Aufrufer erzeugte ::ComplProtokollObject-Instanz, in die das Gelingen/Misslingen des Vorgangs vermerkt wird.</param>
		void SetZahlungsauftragMode(int Stapelidentifikator, int Belegidentifikator, int Primanotazaehler, short Beleggruppenzaehler, Torderel.Irw.BusinessComponents.Common.Common.Interface.ComplProtokollObject cpo);
		/// <summary>
		/// Weist der ::IBubiConnector-Instanz an, fortan Zahlungsaufträge auf Grundlage der übergebenen Belege zu erzeugen.
		/// </summary>
		/// <param name="belegKeyList">Übergabeparameter für die]Belegkeys der zu zahlenden Belege</param>
		/// <param name="cpo">Die vom Aufrufer erzeugte ::ComplProtokollObject-Instanz, in die das Gelingen/Misslingen des Vorgangs vermerkt wird.</param>
		void SetZahlungsauftragModeWithList(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BelegKeyList belegKeyList, Torderel.Irw.BusinessComponents.Common.Common.Interface.ComplProtokollObject cpo);
		/// <summary>
		/// Prüft ob ein FiBu-Konto aktiv ist.
		/// </summary>
		/// <param name="fibuKontoBank">Kontonummer</param>
		/// <returns>Ergebnis der Prüfung</returns>
		bool IsFibuKontoAktiv(int fibuKontoBank);
		/// <summary>
		/// Importiert eine ASCII-Buchung.
		/// </summary>
		/// <returns>True = Erfolgreich; False = Nicht erfolgreich</returns>
		bool ImportiereAscii();
		/// <summary>
		/// Gibt den Wert einer Property vom Typ Bool zurück.
		/// </summary>
		/// <param name="prop">Name der Property</param>
		/// <returns>Gemäß Logik der Buchungsmaschine ausgegebener Wert der Property</returns>
		bool GetBoolProperty(PropertyType prop);
	}

    /// <summary>
    /// Selects which engine flag GetBoolProperty evaluates. Like IBubiConnector, this enum carries
    /// a fixed GUID, which is the identity COM clients bind to. Changing that GUID, or the
    /// interface's member order, breaks clients built against the old layout. Because COM clients
    /// pass members as plain integers, a new member added anywhere but the end changes the number a
    /// client must send.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E15C4798-DBDA-4a70-B9BD-0E2EB7E44D1A")]
    public enum PropertyType
    {
        /// <summary>
        /// Implicitly 0 as the sole member, so a COM client passes 0 to GetBoolProperty to ask for
        /// this flag. Inserting a member before it would shift that value.
        /// </summary>
        RuecklastschriftErkennen,
        RueckläufeBuchen,
    }
}
