/*
 * Two Int16 codes, 28 and 29. The same numbers appear as AltBilanzImportBsBestInv and
 * AltBilanzSofortBestInv in ImportKzConstants, though nothing here ties the two classes together.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: IrwEgAnwendung
	/// </summary>
	#endregion

	internal static class EndgVerbAnwConstants
	{
		#region ======================== Konstanten ============================

		internal const	Int16				ImportBs			= 28;
		internal const	Int16				Soforterfassung		= 29;
		
		#endregion
	}
}
