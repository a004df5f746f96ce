/*
 * Int16 import markers. Current codes use the tens digit for the inventory kind, 4x for new and 5x
 * for existing, and the last digit for the source, so 42 and 52 are both ImportBs codes. Old codes
 * run from 11 to 33 and never share a value with current ones.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: PIX Import-Kennzeichen
	/// </summary>
	#endregion
	internal static class ImportKzConstants
	{
		#region ======================== Konstanten ============================
		
		/// <summary>Soforterfassung von neuen Inventaren der Buchhaltung (Kanzleirecht, IF-Kz: 'K')</summary>
		internal const Int16 SoforterfassungInvNeu = 41;
		/// <summary>Import aus Buchhaltung-System (IF-Kz 'B')</summary>
		internal const Int16 ImportBsInvNeu = 42;
		/// <summary>Import aus Fremd-System (IF-Kz.'I')</summary>
		internal const Int16 ImportFremdInvNeu = 43;

		/// <summary>Soforterfassung von bestehenden Inventaren der Buchhaltung(Kanzleirecht, IF-Kz: 'K')</summary>
		internal const Int16 SoforterfassungBestInv = 51;
		/// <summary>Import aus Buchhaltung-System (IF-Kz 'B')</summary>
		internal const Int16 ImportBsBestInv = 52;
		/// <summary>Import aus Fremd-System (IF-Kz.'I')</summary>
		internal const Int16 ImportFremdBestInv = 53;

		#region Altcodes
		/// <summary>
		/// Old codes for new inventory run from 11 to 19, and those for existing inventory from 21
		/// to 29 in the same order, so the last digit pairs them: 12 and 22 are both AltRewe import
		/// codes.
		/// </summary>
		internal const Int16 AltKreweImportBsInvNeu = 11;
		internal const Int16 AltReweImportBsInvNeu = 12;
		internal const Int16 AltImportFremdInvNeu = 13;
		internal const Int16 AltKreweSofortInvNeu = 14;
		internal const Int16 AltReweSofortInvNeu = 15;
		internal const Int16 AltLawiSofortInvNeu = 16;
		internal const Int16 AltLawiHofSofortInvNeu = 17;
		internal const Int16 AltBilanzImportBsInvNeu = 18;
		internal const Int16 AltBilanzSofortInvNeu = 19;

		internal const Int16 AltKreweImportBsBestInv = 21;
		internal const Int16 AltReweImportBsBestInv = 22;
		internal const Int16 AltImportFremdBestInv = 23;
		internal const Int16 AltKreweSofortBestInv = 24;
		internal const Int16 AltReweSofortBestInv = 25;
		internal const Int16 AltLawiSofortBestInv = 26;
		internal const Int16 AltLawiHofSofortBestInv = 27;
		internal const Int16 AltBilanzImportBsBestInv = 28;
		internal const Int16 AltBilanzSofortBestInv = 29;
		/// <summary>
		/// From 30 the pattern breaks. 30 and 31 are for existing inventory and 32 and 33 for new
		/// inventory, and Sofort comes before ImportBs in each pair.
		/// </summary>
		internal const Int16 AltRecoSofortBestInv = 30;
		internal const Int16 AltRecoImportBsBestInv = 31;
		internal const Int16 AltRecoSofortInvNeu = 32;
		internal const Int16 AltRecoImportBsInvNeu = 33;
		#endregion

		#endregion ======================================================================
	}
}
