/*
 * Int32 result codes from 0 to 8 live in one static class with no behaviour. Success alone is
 * zero, so a test against zero separates success from every other code listed.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: Fehlerkonstanten
	/// </summary>
	#endregion
	internal static class ErrorConstants
	{
		////##################################################################################
		#region ======================== Konstanten ============================
		////##################################################################################

		//20140220: bitte new-Einträge am Ende des Blocks hinzufügen.
		//                                          ***********.
		internal const Int32        Success           = 0;
		/// <summary>
		/// UserAbort and GeneralError hold different values, so a cancel and a general failure can
		/// be told apart by number alone.
		/// </summary>
		internal const Int32        UserAbort         = 1;
		internal const Int32        GeneralError      = 2;
		internal const Int32        ObjectNotFound    = 3;
		internal const Int32        CallBs            = 4;
		internal const Int32        Repeat            = 5;
		internal const Int32        Mdtlocked         = 6;
		internal const Int32        Invlocked         = 7;
		/// <summary>
		/// COMError holds the highest value, 8, so the next code added at the end would take 9.
		/// </summary>
		internal const Int32        COMError          = 8;

		#endregion ======================================================================
	}
}
