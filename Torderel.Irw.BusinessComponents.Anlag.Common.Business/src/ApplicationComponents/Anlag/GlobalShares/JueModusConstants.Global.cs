/*
 * Five Int16 mode values, 0 to 4, each name ending in its own number. 3 and 4 are also the two
 * values of ModusAfaRechnenConstants, though nothing here links the classes.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: JUE-Modus
	/// </summary>
	#endregion

	internal static class JueModusConstants
	{
		#region ======================== Konstanten ============================
		
		internal const Int16 Normal_0						= 0;
		internal const Int16 Auto_1							= 1;
		internal const Int16 Zurueck_2						= 2;
		internal const Int16 AutoMitAnzeige_3				= 3;
		internal const Int16 AutoOhneStatus_4				= 4;
		
		#endregion
	}
}
