/*
 * Three inventory constants: a separator character and two clipboard format names that share one
 * prefix. A named clipboard format must match exactly on the writing and the reading side.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Inventarkonstanten
	/// </summary>
	#endregion
	internal static class InventarConstants
	{
        internal const char Trennmarke = '¬';
		internal const string CLIPBOARD_IRW_DATA = "TORDEREL_IRW_ANLAG_privat_AnlInventarStammSet";
		internal const String CLIPBOARD_IRW_BEWEGUNG_DATA = "TORDEREL_IRW_ANLAG_privat_AnlBewegungSet";
	}
}
