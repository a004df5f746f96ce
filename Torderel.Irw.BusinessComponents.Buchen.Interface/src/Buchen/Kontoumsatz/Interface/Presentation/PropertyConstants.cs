/*
 * Keys for shared state entries: the transaction list, the current transaction, the bank list, the
 * current bank and a bubi bank entry. Both sides of an exchange must use these constants rather
 * than retyped literals.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Presentation
{
	public static class PropertyConstants
	{
		public const string KontoumsatzList = "Torderel.Irw.Buchen.Presentation.KontoumsatzController.KontoumsatzList";
		public const string CurrentKontoumsatz = "Torderel.Irw.Buchen.Presentation.KontoumsatzController.CurrentKontoumsatz";
		public const string BankList = "Torderel.Irw.Buchen.Presentation.KontoumsatzController.BankList";
		public const string CurrentBank = "Torderel.Irw.Buchen.Presentation.KontoumsatzController.CurrentBank";
        public const string BubiBank = "Torderel.Irw.Buchen.Presentation.KontoumsatzController.BubiBank";
	}
}
