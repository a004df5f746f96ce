/*
 * Settings dialog mode and result; FibuKontoExists is a separate outcome from Fail. The Sdd bank
 * editor (001) uses the same types with its own members, merged in here.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
	public enum KontoumsatzEinstellungenMode
	{
		Check,
		Change,
		Delete,
		Select,
		// Modes the Sdd bank editor (001, BankenZusatzangabenRwWorkItem) starts the settings with.
		Aktiv,
		Inaktiv,
		FibuKontoAendern,
		FibuKontoDelete,
		Elgin
	}

	public enum KontoumsatzEinstellungenResult
	{
		OK,
		Fail,
		FibuKontoExists,
		Cancel,
		// Outcomes the Sdd bank editor (001, BankenZusatzangabenRwWorkItem) tells apart.
		Ok = OK,
		Success,
		HasEntered,
		NotUnique
	}
}
