/*
 * Three funding codes as string constants. FBIG holds the mixed-case "FBiG", so a case-sensitive
 * comparison with "FBIG" does not match.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Documentation

	/// <summary>
	///  Globale Konstanten: Förderungen
	/// </summary>
	#endregion
	internal static class FoerderungsConstants
	{
		#region ======================== Konstanten ============================
		
		internal const string FBIG = "FBiG";
		internal const string GFB = "GFB";
		internal const string IFB = "IFB";
		
		#endregion
	}
}
