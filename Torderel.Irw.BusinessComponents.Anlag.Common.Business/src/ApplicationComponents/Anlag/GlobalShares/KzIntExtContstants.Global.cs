/*
 * Two lowercase chars for internal and external. Char comparison is case-sensitive, so 'I' or 'E'
 * matches neither.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: Inbetriebnahme Kz intern/extern
	/// </summary>
	#endregion
	internal static class KzIntExtContstants
	{
		#region ======================== Konstanten ============================
		
		internal const Char BewIntern = 'i';
		internal const Char BewExtern = 'e';
		
		#endregion
	}
}
