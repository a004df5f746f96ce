/*
 * Shared enums for entry processing; every member has an explicit value and each type starts at 0,
 * so 0 is the default of each type.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public enum KontoTyp
	{
		Undefiniert = 0,
		KasseBank = 1,
		Lohnverbindlichkeitskonto = 2,
		Saldovortragskonto = 3,
		Skonto = 4,
		FinreRelevanteSachkonten = 5,
		Einzahlungskonten = 6,
		Auszahlungskonten = 7,
		GegenkontoEinzahlungen = 8,
		GegenkontoAuszahlungen = 9,
		Personenkonten = 10,
		SonstigeEinzahlungen = 11,
		SonstigeAuszahlungen = 12,
		AutomatischeVerbindlichkeiten = 13,
		FinanzRechnungsKonto = 14,
		FreischwebendesKonto = 15,
		Gestorniertekonto = 16,
		KontoMitFunktion = 17,
		MBForderungskonto = 18,
		Nichtvorhanden = 19,
		Sachkonto1 = 20,
		SammelKonto = 21,
		SollLohnKonto = 22,
		StatistischesAuszahlungskonto = 23,
		StatistischesEinzahlungskonto = 24,
		SyntaktischFalschesKonto = 25,
		WechselKonto = 26
	}

	public enum KostCheckState
	{
		NotSet = 0,
		Active = 1,
		Inactive = 2,
		Abgeschaltet = Inactive,
		Aktiv = Active,
		Unkorrekt = 3
	}

	public enum ParamsInhalt
	{
		GanzerStapel = 0,
		EinzelnerBeleg = 1,
		Fibu = 2
	}

	/// <summary>
	/// Ordered from widest to narrowest: 0 includes errors, hints and windows, 1 drops windows, and
	/// 2 keeps only errors.
	/// </summary>
	public enum Pruefergebnisumfang
	{
		FehlerUndHinweiseUndFenster = 0,
		NurFehlerUndHinweise = 1,
		NurFehler = 2,
		AlleHinweise = 3,
		BestandenPositionen = 4,
		FehlerbehaftetePositionen = 5,
		Fehlerfrei = 6,
		FehlerhinweiseWarnung = 7,
		GesamtesPruefergebnis = 8,
		StapelpruefungVollstaendig = 9,
		Umfang2 = 10,
		UmfangOhneUebernahmeMeldung = 11,
		kritisch = 12,
		kritischUndWarn = 13
	}

	public enum Verarbeitungsablauf
	{
		PruefenUndBedingtVerarbeiten = 0,
		PruefenUndImmerVerarbeiten = 1,
		Buchung = 2,
		Dialog = 3,
		Produktiv = 4,
		VorverarbeitungMitBuchung = 5
	}

	public enum Verarbeitungsumfang
	{
		AlleBelege = 0,
		NurFehlerfreieBelege = 1,
		AllePruefungen = 2
	}

	public enum ZABILType
	{
		Import = 0,
		Export = 1
	}
}
