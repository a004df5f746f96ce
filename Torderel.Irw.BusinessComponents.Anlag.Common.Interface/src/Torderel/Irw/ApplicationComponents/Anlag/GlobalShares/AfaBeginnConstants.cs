/*
 * Pairs each short depreciation-start code with a display text that begins with the same code and
 * adds a bracketed label, so editing a code means editing its _Lang text too.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class AfaBeginnConstants
	{
		internal const string ProRataTemporis_PRT = "PRT";
		internal const string ProRataTemporis_PRT_Lang = "PRT (Pro Rata Temporis)";

		internal const string Vereinfachungsregel_VE = "VE";
		internal const string Vereinfachungsregel_VE_Lang = "VE (Vereinfachungsregel)";

		internal const string KommunalesRecht_NKF = "NKF";
		internal const string KommunalesRecht_NKF_Lang = "NKF (kommunales Recht)";

		internal const string Individuell_IND = "IND";
		internal const string Individuell_IND_Lang = "IND (Individuell)";
	}
}
