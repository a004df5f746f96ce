/*
 * Five flag values are held as one-digit strings "0" to "4". Because they are strings, they equal
 * only string values, not the char '0' or the number 0.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Documentation

	/// <summary>
	///  Globale Konstanten: Flag-Überprüfung beim Vollabgang auf verbuchter Ebene
	/// </summary>
	#endregion
	internal static class FlagVollabgang
	{
		#region ======================== Konstanten ============================
		internal const string VollabgangOhneAfa = "0";
		internal const string VollabgangMitAfa = "1";
		internal const string UmbuchungMinus = "2";
		internal const string AfaAnteilig = "3";
		internal const string AfaBisVormonat = "4";
		#endregion
	}
}
