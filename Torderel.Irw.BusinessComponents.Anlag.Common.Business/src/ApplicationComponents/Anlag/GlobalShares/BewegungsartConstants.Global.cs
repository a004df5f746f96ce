/*
 * Movement-type codes are held as Int16 constants in one static class, with no state and no
 * methods. The values rise from 10 to 9400, mostly in steps of 100 or 200, so a new code can
 * usually go between two neighbours without renumbering. Every value stays far below the Int16
 * limit of 32767.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>
	///  Globale Konstanten: Bewegungsart
	/// </summary>
	#endregion
	internal static class BewegungsartConstants
	{
		////##################################################################################
		#region ======================== Konstanten ============================
		////##################################################################################

		//20150127: bitte einfuegen in numerische Reihenfolge.
		//										*************************.
		internal const Int16 Vortrag_DM				=  10;
		internal const Int16 Währungs_Diff			=  20;
		internal const Int16 Vortrag_Zeile			= 100;
		internal const Int16 Vortrag_WBW			= 200;
		internal const Int16 Korr_Vortragswerte		= 250;
		internal const Int16 Umstellung				= 500;
		internal const Int16 BilMoG					= 600;
		/// <summary>
		/// This has the same name as InventarFlagsConstants.BitfieldConstants.BMGL, which holds
		/// field position 16 instead of 700, so qualify it with its class to get the right one.
		/// </summary>
		internal const Int16 BMGL					= 700;
		internal const Int16 Zugang_UMB				=1100;
		internal const Int16 Zugang					=1300;
		internal const Int16 Korr_Betr_PR			=1400;
		internal const Int16 Zuschr_NAFA			=1500;
		internal const Int16 Zuschr_SAFA			=1700;
		internal const Int16 Umb_Plus				=1900;
		internal const Int16 Rabatte				=2100;
		/// <summary>
		/// AhkAbzug at 2300 is a separate code from the AhkAbzug_ family that starts at 9000, and
		/// it shares no value with them.
		/// </summary>
		internal const Int16 AhkAbzug               = 2300;
		internal const Int16 Förderung				=2400;
		internal const Int16 Umb_Minus				=2500;
		internal const Int16 Teilabgang				=2700;
		internal const Int16 Teilwert				=3100;
		internal const Int16 Voll_Mit_AFA			=4100;
		internal const Int16 Voll_Ohne_AFA			=4300;

		internal const Int16 Indiv_NAFA				=5100;
		internal const Int16 Zus_Schicht			=5300;

		internal const Int16 Umb_Konto_KOST			=6100;
		// Normal_AFA muss auf Spezial-AfA geprueft werden
		internal const Int16 Normal_AFA				=7000;
		// Normal_AFA muss _NICHT_ auf Individuell AfA geprueft werden
		internal const Int16 Jahr_AFA				=7100;

		// Normal_AFA muss auf Individuell AfA geprüft werden
		internal const Int16 Vor_Indiv_NAFA			=7200;
		// Normal_AFA muss _NICHT_ auf Spezial-AfA geprueft werden
		internal const Int16 Schicht_AFA			=7300;

		internal const Int16 SAFA					=7400;
		internal const Int16 Aufl_SAFA				=7500;
		/// <summary>
		/// Summenzeile and Abgang_Summzeil take the 8000 range, above every code in the 7000 range.
		/// </summary>
		internal const Int16 Summenzeile			=8000;
		internal const Int16 Abgang_Summzeil		=8100;


		// Erhöhung des Restwert beim Abgang:
		internal const Int16 AhkAbzug_6B            = 9000;
		/// <summary>
		/// The AhkAbzug_ codes step by 100 from 9000 to 9400 and are the highest values in the
		/// class, so the next free value in this run is 9500.
		/// </summary>
		internal const Int16 AhkAbzug_Zuschuss		= 9100;
		internal const Int16 AhkAbzug_Individuell	= 9200;
		internal const Int16 AhkAbzug_7G			= 9300;
		internal const Int16 AhkAbzug_7A			= 9400;

		#endregion ======================================================================
	}
}
