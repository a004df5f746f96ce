/*
 * Two fixed eight-character string codes share a common prefix. As C# string constants they match
 * another string only by exact, case-sensitive equality.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Documentation

	/// <summary>
	///  Globale Konstanten: Derivate; Nukoband 723312 (IRW-738297)
	///								      (IRW-739161);
	/// </summary>
	#endregion

	internal static class DerivatConstants
	{
		#region ======================== Konstanten ============================

		internal const string RechnungswesenArchivPro = "IRW20210";
		internal const string AnlagenbuchführungPro = "IRW03010";

		#endregion
	}
}
