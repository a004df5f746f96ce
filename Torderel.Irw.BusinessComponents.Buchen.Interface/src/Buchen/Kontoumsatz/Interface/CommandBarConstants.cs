/*
 * Key string identifying the account-transactions command bar host.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
    public static class CommandBarConstants
	{
		public const string Host = "Torderel.Irw.Kontoumsatz.Presentation.CommandBarHost";
	}
}
