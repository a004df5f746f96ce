namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlMdtWjBereichView
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlMdtWjBereichView  : Torderel.Irw.Kernel.IBaseObject 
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
		/// API for property <em>Bereich</em>
		/// </summary>
		short Bereich 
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
		/// API for property <em>Wj2</em> (Wirtschaftsjahr [Was hat es hier zu suchen???])
		/// </summary>
		string Wj2 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ArtBuchListe</em> (Art der Anlage -/Bestandsbücher)
		/// </summary>
		char ArtBuchListe 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AfaAusweis</em> (AfA-Satz AnfBestand - ausgewiesen)
		/// </summary>
		char AfaAusweis 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>GwgAuswert</em> (GWG - Auswertung)
		/// </summary>
		char GwgAuswert 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZuschussAuswert</em> (Zuschuß - Auswertung)
		/// </summary>
		char ZuschussAuswert 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KostAnBilanz</em> (Kostenstellenkummulation an der Bilanz)
		/// </summary>
		char KostAnBilanz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoBerech</em> (Automat. Kalkulationsberechnung)
		/// </summary>
		char AutoBerech 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>RechWbw</em> (Berechtigung W500 nach W500)
		/// </summary>
		char RechWbw 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoDupli</em> (Automat. Duplikat)
		/// </summary>
		char AutoDupli 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BsKanz</em> (Bewegungszuordnung zugelassen)
		/// </summary>
		char BsKanz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>PixKanz</em> (Periodenindexerstellung zugelassen)
		/// </summary>
		char PixKanz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>GesperrtBisWj</em> (Bereich gesperrt bis WJ)
		/// </summary>
		Nullable<DateTime> GesperrtBisWj 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>RechWj</em> (<keine Übersetzung> Berechtigung W500 für WJ)
		/// </summary>
		Nullable<DateTime> RechWj 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SAfaEingabe</em> (Sonder-AfA Eingabe)
		/// </summary>
		char SAfaEingabe 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BasisBss</em> (Basisbuchwert bei Zugängen aus Sonderbestand)
		/// </summary>
		string BasisBss 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ArtBuchListeNeu</em> (Art der Anlage -/Bestandsbücher (ab 01.01.2005))
		/// </summary>
		char ArtBuchListeNeu 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>FlagArtBuchListe</em> (Merker für automatische Übernahme ArtBuchListe)
		/// </summary>
		Nullable<Char> FlagArtBuchListe 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>FlagNeueBerechArt</em> (Merker für automatische Übernahme ArtBuchListe)
		/// </summary>
		Nullable<Char> FlagNeueBerechArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BerechKumNeueArt</em> (Steuerkennzeichen für Übernahme alte Whgnungsber.)
		/// </summary>
		Nullable<Char> BerechKumNeueArt 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BuchLogikNeuBestand</em> (Splittung Neubestand auf alte Berechnungsart)
		/// </summary>
		Nullable<Char> BuchLogikNeuBestand 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>LBuchMonBL</em> (Letzte Buchung Restbuchw.-buchteil Monat)
		/// </summary>
		Nullable<DateTime> LBuchMonBL 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KostIIAnBilanz</em> (Kostenstelle2-kummulation an der Bilanz)
		/// </summary>
		char KostIIAnBilanz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BuchDatHoch</em> (Belegdatum für Verlängerung 1.Rate hochgeschrieben.)
		/// </summary>
		char BuchDatHoch 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>GeneralU</em> (Generalumbuchung des Bereich vor Bilanzierung durchf.)
		/// </summary>
		char GeneralU 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>StdExpProgverb</em> (Geprüftes Exportprogramm)
		/// </summary>
		Nullable<Int16> StdExpProgverb 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>TaggenauWjAnf</em> (Taggenaue Wirtschaftsjahrabgrenzung am Anfang des Bereichs)
		/// </summary>
		char TaggenauWjAnf 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>TaggenauWjEnd</em> (Taggenaue Wirtschaftsjahrabgrenzung am Ende des Bereichs)
		/// </summary>
		char TaggenauWjEnd 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KorrektBsErg</em> (Korrektur von Buchungssätzen maßg. beeinflußten Ergeb.)
		/// </summary>
		char KorrektBsErg 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KalkZins</em> (Kalkulatorischer Zinssatz)
		/// </summary>
		Nullable<Decimal> KalkZins 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BerechKalkZins</em> (Automatischer Zins)
		/// </summary>
		short BerechKalkZins 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>TaggenauRumpf</em> (Taggenaue Wirtschaftsjahrabgrenzung im Rumpfwj)
		/// </summary>
		char TaggenauRumpf 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AbschlussBasis</em> (Basis des Bereichs für den Abschluß)
		/// </summary>
		Nullable<Int16> AbschlussBasis 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZotZuord</em> (Zielgruppenzuordnung)
		/// </summary>
		string ZotZuord 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bipo1Ebene</em> (1. Kontennummer nur als Periode 0 verbuchen)
		/// </summary>
		char Bipo1Ebene 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>NumLueckenlos</em> (Zuordnung der Bewegungssätze zur Periode)
		/// </summary>
		char NumLueckenlos 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZotSchema</em> (keine Stornobehandlung in ANLAGE Report)
		/// </summary>
		char ZotSchema 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KorrBsLoesch</em> (Korrektur-Durchbuchung von Loeschsaetzen wiederherstellen)
		/// </summary>
		char KorrBsLoesch 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KorrBsVj</em> (Verbrauchersteuer bei Verkauf/Ausbuchung im Vorjahr mit E buchen)
		/// </summary>
		char KorrBsVj 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>OffenVormonat</em> (EB-Export: Periodenoffenheit auf letzten Vormonat begrenzen)
		/// </summary>
		char OffenVormonat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AuswertSprache</em> (<keine Übersetzung> Sprache)
		/// </summary>
		string AuswertSprache 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>TextBereich</em> (<keine Übersetzung> Text zum Torderel-Berater-Info-System)
		/// </summary>
		string TextBereich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KostProzVert</em> (Merker für Prozentverteilung Kostenstelle/Kostenträger)
		/// </summary>
		char KostProzVert 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KumVerbuchen</em> (Kummulierungsverbuchung für diesen Bereich)
		/// </summary>
		char KumVerbuchen 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Gegenstandswert</em> (Berechnungsgrundlage für gesetzl. Vergütung im Any-Format)
		/// </summary>
		short Gegenstandswert 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>PruefErgTopf</em> (Prüfende für gleiches Abweichungsergebnis))
		/// </summary>
		short PruefErgTopf 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtWjBereichView Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtWjBereichView Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtWjBereichView obj);

    #endregion
	}
}
