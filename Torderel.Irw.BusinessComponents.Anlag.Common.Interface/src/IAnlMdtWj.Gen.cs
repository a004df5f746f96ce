namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlMdtWj
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlMdtWj  : Torderel.Irw.Kernel.IBaseObject 
	{

    #region Properties

		/// <summary>
		/// API for property <em>MdtId</em> (Mandanten-ID)
		/// </summary>
		int MdtId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjId</em> (Wirtschaftsjahr ID)
		/// </summary>
		short WjId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjAnf</em> (Beginn des WJ (Tag))
		/// </summary>
		DateTime WjAnf 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjEnd</em> (Ende des WJ (Tag))
		/// </summary>
		DateTime WjEnd 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MdtNameKurz</em> (Mandantenname - Kurz)
		/// </summary>
		string MdtNameKurz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MdtNameLang</em> (Mantantenname - Lang)
		/// </summary>
		string MdtNameLang 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoVergInvNr</em> (Automat.Vergabe der Inv-Nr. (bei Zugang))
		/// </summary>
		short AutoVergInvNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoAnzFehlerpr</em> (Autom. Anzeige Fehlerprotokoll)
		/// </summary>
		char AutoAnzFehlerpr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>LaengeKontoNr</em> (Bebuchbare Kontennummernlänge)
		/// </summary>
		short LaengeKontoNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KzKanzlei</em> (AFA-Kanzleikennzeichen)
		/// </summary>
		char KzKanzlei 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Strasse</em>
		/// </summary>
		string Strasse 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Plz</em> (PLZ)
		/// </summary>
		string Plz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Ort</em>
		/// </summary>
		string Ort 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Skr</em> (Kontenrahmen Nr. FI)
		/// </summary>
		Nullable<Int16> Skr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>NationalKz</em> (Nationalkennzeichen)
		/// </summary>
		string NationalKz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UmrechFaktor</em> (Euroumrecherfaktor)
		/// </summary>
		Nullable<Decimal> UmrechFaktor 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KzGesellForm</em> (Gesellschaftsform Paragraph 264 HGB)
		/// </summary>
		Nullable<Int16> KzGesellForm 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UBezeichnung1</em>
		/// </summary>
		string UBezeichnung1 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UBezeichnung2</em>
		/// </summary>
		string UBezeichnung2 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UBezeichnung3</em>
		/// </summary>
		string UBezeichnung3 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Sprache</em> (Sprache)
		/// </summary>
		short Sprache 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MischDatKtoSkr</em> (Mischdatum letzte Finanzkontenänderung)
		/// </summary>
		Nullable<DateTime> MischDatKtoSkr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MischDatKtoKanz</em> (Mischdatum letzte kanzleiw. Finanzkontenänderung)
		/// </summary>
		Nullable<DateTime> MischDatKtoKanz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Postfach</em>
		/// </summary>
		string Postfach 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AuslandsStrasse</em>
		/// </summary>
		string AuslandsStrasse 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AuslandsPlz</em> (Postleitzahl(Ausland))
		/// </summary>
		string AuslandsPlz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AuslandsOrt</em>
		/// </summary>
		string AuslandsOrt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>InlAdrAusw</em> (Inlandsadresse im Ausland auswerten)
		/// </summary>
		char InlAdrAusw 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>DarstKonto0</em> (Konto Null darstellen)
		/// </summary>
		char DarstKonto0 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AendDat</em>
		/// </summary>
		Nullable<DateTime> AendDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnfJuebDat</em> (Übertragung vom Kanzleirechner zug. seit)
		/// </summary>
		Nullable<DateTime> AnfJuebDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>EndJuebDat</em> (Übertragung vom Kanzleirechner zug. bis)
		/// </summary>
		Nullable<DateTime> EndJuebDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Basiswaehrung</em> (FI-Wirtschaftsj: Basiswährung)
		/// </summary>
		string Basiswaehrung 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SkrAlt</em> (<keine Übersetzung> Kontenrahmen Nr. FI (vor Euro-WJ))
		/// </summary>
		Nullable<Int16> SkrAlt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>PixVerwaltDat</em> (Datum Verwaltungsänderung Periodenindex)
		/// </summary>
		Nullable<DateTime> PixVerwaltDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZotVerwaltDat</em> (Datum Verwaltungsänderung Zielgruppenindex)
		/// </summary>
		Nullable<DateTime> ZotVerwaltDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BuchSatzVerwaltDat</em> (Datum Verwaltungsänderung Buchungssatzindex)
		/// </summary>
		Nullable<DateTime> BuchSatzVerwaltDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UebleitVerwaltDat</em> (Datum Verwaltungsänderung Übergabedatei)
		/// </summary>
		Nullable<DateTime> UebleitVerwaltDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>HauptBereich</em> (Hauptbereich)
		/// </summary>
		short HauptBereich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>FormAbschluss</em> (Form der Rechnungslegung/Abschlusszweck)
		/// </summary>
		Nullable<Int16> FormAbschluss 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnzAbschlusszwecke</em> (Anzahl der Abschlusszwecke)
		/// </summary>
		Nullable<Int16> AnzAbschlusszwecke 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Tel</em> (Telefonnummer)
		/// </summary>
		string Tel 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Fax</em> (Telefaxnummer)
		/// </summary>
		string Fax 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Email</em>
		/// </summary>
		string Email 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>InternetUrl</em> (Internet/Uniform-Ressource-Locator)
		/// </summary>
		string InternetUrl 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>NatRecht</em> (Anzuwendendes nationales Recht)
		/// </summary>
		string NatRecht 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BrancheNr</em> (Branchennr.)
		/// </summary>
		Nullable<Int32> BrancheNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Kommunal</em> (Kommunales Unternehmen)
		/// </summary>
		char Kommunal 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AbschlussZweck1</em> (Zweck des Einzelabschluss triggerst "F"-Merker)
		/// </summary>
		Nullable<Char> AbschlussZweck1 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AbschlussZweck2</em> (Zweck des (ersten) Konzernabschlusses)
		/// </summary>
		Nullable<Char> AbschlussZweck2 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichAbschlZweck1</em> (Bereich des Einzelabschluss)
		/// </summary>
		Nullable<Int16> BereichAbschlZweck1 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichAbschlZweck2</em> (Bereich des Konzernabschluss)
		/// </summary>
		Nullable<Int16> BereichAbschlZweck2 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AbwWjStandard</em> (Standardbuchungsdatum bei abw. WJ-Abgrenzung)
		/// </summary>
		char AbwWjStandard 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaTabNr</em> (verw. Rahmentabelle)
		/// </summary>
		Nullable<Int32> AfaTabNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnzeigeLieferantenNrAlt</em> (Anzeige von Lieferantennummern als 9stellige Zahl (an/aus))
		/// </summary>
		short AnzeigeLieferantenNrAlt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ImportZeit</em>
		/// </summary>
		Nullable<DateTime> ImportZeit 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnzBerANLAG</em> (Anzahl Bereiche in Anlag)
		/// </summary>
		short AnzBerANLAG 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Handelsrechtlich</em> (Handelsrechtlicher Bereich)
		/// </summary>
		short Handelsrechtlich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Steuerlich</em> (Steuerlicher Bereich)
		/// </summary>
		short Steuerlich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Kalkulatorisch</em> (Kalkulatorischer Bereich)
		/// </summary>
		short Kalkulatorisch 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>IAS</em> (IAS Bereich)
		/// </summary>
		short IAS 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Frei1</em>
		/// </summary>
		short Frei1 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Frei2</em>
		/// </summary>
		short Frei2 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnzeigeKontoNrAlt</em> (Anzeige von Kontonnummern als 9stellige Zahl (an/aus))
		/// </summary>
		short AnzeigeKontoNrAlt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjAnfAngepasst</em> (Merker ob WJ-Anfang angepasst wurde (wegen Wjt))
		/// </summary>
		char WjAnfAngepasst 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjAnfAlt</em> (<keine Übersetzung> Beginn des WJ (Tag))
		/// </summary>
		Nullable<DateTime> WjAnfAlt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>LaengeKontoNrAlt</em> (Bebuchbare Kontennummernlänge (alt bis 1.9.2011))
		/// </summary>
		Nullable<Int16> LaengeKontoNrAlt 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtWj Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtWj Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtWj obj);

    #endregion
	}
}
