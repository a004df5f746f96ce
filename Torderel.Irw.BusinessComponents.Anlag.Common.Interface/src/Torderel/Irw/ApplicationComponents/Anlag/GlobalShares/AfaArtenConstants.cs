/*
 * Maps each depreciation method to a fixed short code. Each name ends with its own value in two
 * digits, so a name and its number must always be changed together.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	/// <summary>
	/// Codes fall in separate numeric blocks: 1 to 8, 10 to 18, 30 to 31, 40 to 44, 58 to 64, 80 to
	/// 85, and 90. A stored value in a gap, such as 9 or 50, matches none of these constants.
	/// </summary>
	internal static class AfaArtenConstants
	{
		/// <summary>
		/// Being const, these values are copied into every caller at compile time, so changing one
		/// requires rebuilding all code that reads it.
		/// </summary>
		internal const short LineareNormalabschreibung_01 = 1;
		internal const short GeomDegrAbschreibung_02 = 2;
		internal const short GWGLinear_03 = 3;
		internal const short GWGVollabschreibung_04 = 4;
		internal const short Leistungsabschreibung_05 = 5;
		internal const short Substanzabschreibung_06 = 6;
		internal const short GWGPool_07 = 7;
		internal const short GWGSofort_08 = 8;
		internal const short GebLinWirtschaft3Proz_10 = 10;
		internal const short GebLinWirtschaft4Proz_11 = 11;
		internal const short GebLinNach311224_12 = 12;
		internal const short GebLinVor010125_13 = 13;
		internal const short GebDegrNach280289_14 = 14;
		internal const short GebDegrNach310385_15 = 15;
		internal const short GebDegrNach280781_16 = 16;
		internal const short GebDegrVor290781_17 = 17;
		internal const short GebDegrNach311203_18 = 18;
		internal const short LinGanzHalbjahresAfA_30 = 30;
		internal const short LinVorzAfA_31 = 31;
		internal const short Erh7b_40 = 40;
		internal const short Erh7c_41 = 41;
		internal const short Erh7dBew_42 = 42;
		internal const short Erh7dUnbew_43 = 43;
		internal const short Erh7k_44 = 44;
		internal const short ErhFrei2_58 = 58;
		internal const short ErhFrei3_59 = 59;
		internal const short BerlinBew_60 = 60;
		internal const short BerlinUnbew_61 = 61;
		internal const short BerlinMehrfamilien_62 = 62;
		internal const short BerlinAusbauten_63 = 63;
		internal const short BerlinFreiFinanziert_64 = 64;
		internal const short AnlagenImBau_80 = 80;
		internal const short KeineAfA_81 = 81;
		internal const short ImmaterielleWg_82 = 82;
		internal const short FinanzAnlagen_83 = 83;
		internal const short LineareFestwertabschreibung_84 = 84;
		internal const short DegressiveFestwertabschreibung_85 = 85;
		internal const short WBWLinear_90 = 90;
	}

}
