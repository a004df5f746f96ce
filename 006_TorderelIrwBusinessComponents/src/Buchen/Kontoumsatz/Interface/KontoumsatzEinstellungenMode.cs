/*
 * Settings dialog mode and result; FibuKontoExists is a separate outcome from Fail.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
	public enum KontoumsatzEinstellungenMode
	{
		Check,
		Change,
		Delete,
		Select
	}

	public enum KontoumsatzEinstellungenResult
	{
		OK,
		Fail,
		FibuKontoExists,
		Cancel
	}
}
