/*
 * Only the values 3 and 4 are defined here for that column. Any other stored number has no
 * constant in this class.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: Modus zur Steuerung des Status der Fortschrittsanzeige beim Rechnen: Werte fuer Spalte AnlJahr.FlagAnzeigenBeimRechnen
	/// </summary>
	#endregion
	internal static class ModusAfaRechnenConstants
	{
		#region ======================== Konstanten ============================

		internal const Int16		RechnenMitStatusanzeige		= 3;
		internal const Int16		Silent						= 4;
		
		#endregion
	}
}
