/*
 * Six lock names are full strings that share one long prefix and differ only in the last segment.
 * As string constants they are equal only when every character matches, so that last segment alone
 * tells them apart.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	/// <summary>
	/// Namen der Nuko-Sperren fuer Inventare.
	/// </summary>
	internal static class InventareNukoLockConstants
	{
		internal const string CreateNewBewegung = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.CreateNewBewegung";
		internal const string UmsetzenBewegungen = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenBewegungen";
		internal const string UmsetzenInventare = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenInventare";
		internal const string UmsetzenKostenstellen = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenKostenstellen";
		internal const string EditInventar = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.EditInventar";
		internal const string CreatePauschaleAfAVerteilung = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.CreatePauschaleAfAVerteilung";
	}
}
