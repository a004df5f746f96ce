namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;

	/// <summary>
	/// API for dealing with AnlMdtNumzus
	/// </summary>
	[GeneratedCode("Cockpit","")]
    public interface IAnlMdtNumzus  : Torderel.Irw.Kernel.IBaseObject 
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
		/// API for property <em>BeraterNr</em>
		/// </summary>
		int BeraterNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MandNr</em> (Mandantennummer)
		/// </summary>
		int MandNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZmsdNr</em> (ZMSD-Mandantenschlüssel)
		/// </summary>
		Nullable<Int32> ZmsdNr 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WisubId</em> (globale Wisub-ID)
		/// </summary>
		Nullable<Int32> WisubId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnlageKz</em> (Anlverw/Kalkul-Schalter)
		/// </summary>
		Nullable<Char> AnlageKz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KonsistenzKz</em> (Datenkonsistenz geändert)
		/// </summary>
		short KonsistenzKz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MaxAnzRzJahre</em> (max. Anzahl Rumpfwirtschaftsj.)
		/// </summary>
		Nullable<Int16> MaxAnzRzJahre 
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
		/// API for property <em>SichDatRZ</em>
		/// </summary>
		Nullable<DateTime> SichDatRZ 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SichDatPC</em>
		/// </summary>
		Nullable<DateTime> SichDatPC 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnmId</em> (FD-Versionsnummer)
		/// </summary>
		Nullable<Int16> AnmId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SteuAnl</em> (Übergabe an Belegverwaltung/SteuOffice)
		/// </summary>
		Nullable<Char> SteuAnl 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>KalkAnl</em>
		/// </summary>
		Nullable<Char> KalkAnl 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>HandRAnl</em>
		/// </summary>
		Nullable<Char> HandRAnl 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SchaltDupl</em> (Schalt. (Duplik auf allen Bereichen))
		/// </summary>
		char SchaltDupl 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Bearbeiter</em>
		/// </summary>
		string Bearbeiter 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AnlageDat</em> (letztes Änderungsdatum Anlagenregister)
		/// </summary>
		Nullable<DateTime> AnlageDat 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ZaehlerSich</em>
		/// </summary>
		Nullable<Int32> ZaehlerSich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SSAnwendung</em> (<keine Übersetzung> FI-Anwendung)
		/// </summary>
		Nullable<Int16> SSAnwendung 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SSWJ</em> (<keine Übersetzung> FiWirtschaftsjahr)
		/// </summary>
		Nullable<DateTime> SSWJ 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>SSBereich</em> (<keine Übersetzung> FiBereich)
		/// </summary>
		Nullable<Int16> SSBereich 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>StatusDatum</em>
		/// </summary>
		Nullable<DateTime> StatusDatum 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>WjUmstEuro</em> (Wirtschaftsjahr Euroumstellung)
		/// </summary>
		Nullable<DateTime> WjUmstEuro 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>StdImpProgverb</em> (Geprüftes Importprogramm)
		/// </summary>
		Nullable<Int16> StdImpProgverb 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoImp</em> (Autom. Import von TORDEREL-Belstamm)
		/// </summary>
		char AutoImp 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AuswahlBs</em> (Auswahl zu importierender Bewegungssatzarten)
		/// </summary>
		int AuswahlBs 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>NichtVerarbBs</em> (Nichtverarbeitete Bewegungssatzarten ignorieren)
		/// </summary>
		char NichtVerarbBs 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UstAbzug</em> (UStabzugsberechtigung)
		/// </summary>
		Nullable<Char> UstAbzug 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>UstProz</em> (USt-Proz.)
		/// </summary>
		Nullable<Decimal> UstProz 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BsImpAutoBerech</em> (Import in Bereich Anlagengabe 0)
		/// </summary>
		char BsImpAutoBerech 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BsImpDatenpfad</em> (BS-Import Datenpfad)
		/// </summary>
		string BsImpDatenpfad 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Status</em>
		/// </summary>
		Nullable<Char> Status 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ImportWj</em>
		/// </summary>
		Nullable<DateTime> ImportWj 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MindestErg</em> (Mindestergebnis)
		/// </summary>
		char MindestErg 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>ImportAnw</em> (Belegart-Importanweisung)
		/// </summary>
		Nullable<Int16> ImportAnw 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>StdKopfId</em>
		/// </summary>
		int StdKopfId 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>VorlaufMark</em> (Vorauflauf Markierung)
		/// </summary>
		char VorlaufMark 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichVst</em> (Bereich f. Vorsteuerberechnung)
		/// </summary>
		short BereichVst 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>VersionAnw</em> (Zmsd-Version Anwalt)
		/// </summary>
		Nullable<Char> VersionAnw 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>Abgabeort</em>
		/// </summary>
		Nullable<Int16> Abgabeort 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichVerbucht</em> (Wert des zuletzt verbuchten Bereichs)
		/// </summary>
		Nullable<Int16> BereichVerbucht 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichFestgeschrieben</em> (Wert des zuletzt festgeschriebenen Bereichs)
		/// </summary>
		Nullable<Int16> BereichFestgeschrieben 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>BereichGesendet</em> (Wert des zuletzt gesendeten Bereichs)
		/// </summary>
		Nullable<Int16> BereichGesendet 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>AutoKenn</em> (Automatisches Erkennen der Bereiche)
		/// </summary>
		char AutoKenn 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>DatumBuchErzeug</em> (Art der Datumsbest, Buchungs/Erzeugungs/LastModDatum)
		/// </summary>
		char DatumBuchErzeug 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>DatumBuchErzeugJA</em> (Art der Datumsbest, von EB aus JA)
		/// </summary>
		char DatumBuchErzeugJA 
		{
			get; set;
		}

		/// <summary>
		/// API for property <em>MdtGuid</em> (FW9 Guid des Mandanten)
		/// </summary>
		Nullable<Guid> MdtGuid 
		{
			get; set;
		}

    #endregion

    #region Interface

		/// <summary>
		/// Create a clone of object
		/// </summary>
		/// <returns> the like typed copy</returns>
		IAnlMdtNumzus Clone();

		/// <summary>
		/// Do a deep copy of object
		/// </summary>
		/// <returns>the like typed copy of object</returns>
		IAnlMdtNumzus Copy();

		/// <summary>
		/// check, if the given object has identical content
		/// </summary>
		/// <param name="obj">to compare with</param>
		/// <returns>true, if equal</returns>
		bool Equals (IAnlMdtNumzus obj);

    #endregion
	}
}
