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
		SonstigeAuszahlungen = 12
	}

	public enum KostCheckState
	{
		NotSet = 0,
		Active = 1,
		Inactive = 2
	}

	public enum ParamsInhalt
	{
		GanzerStapel = 0,
		EinzelnerBeleg = 1
	}

	/// <summary>
	/// Ordered from widest to narrowest: 0 includes errors, hints and windows, 1 drops windows, and
	/// 2 keeps only errors.
	/// </summary>
	public enum Pruefergebnisumfang
	{
		FehlerUndHinweiseUndFenster = 0,
		NurFehlerUndHinweise = 1,
		NurFehler = 2
	}

	public enum Verarbeitungsablauf
	{
		PruefenUndBedingtVerarbeiten = 0,
		PruefenUndImmerVerarbeiten = 1
	}

	public enum Verarbeitungsumfang
	{
		AlleBelege = 0,
		NurFehlerfreieBelege = 1
	}

	public enum ZABILType
	{
		Import = 0,
		Export = 1
	}
}
