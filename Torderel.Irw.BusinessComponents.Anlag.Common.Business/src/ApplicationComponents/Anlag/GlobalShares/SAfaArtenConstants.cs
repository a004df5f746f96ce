/*
 * Maps each special depreciation type code, a short from 0 to 12, to a short and a long display
 * label. The two-digit suffix ties the three constants together: code 7 goes with SAfA_S07 "§82d
 * F&E 1" and with SAfA_L07, whose text ends in "(07)". Every short label fits in ten characters.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class SAfaArtenConstants
	{
		/// <summary>
		/// Code 0 is the only entry whose long label carries no code in parentheses.
		/// </summary>
		internal const short KeineSonderabschreibung_00 = 0;
		internal const string SAfA_S00 = "Keine SoAb";
		internal const string SAfA_L00 = "Keine Sonderabschreibung";

		internal const short SAfA7g_01 = 1;
		internal const string SAfA_S01 = "§7g EStG";
		internal const string SAfA_L01 = "§7g EStG kleine/mittlere Betriebe (01)";

		internal const short SAfA3Bew_02 = 2;
		internal const string SAfA_S02 = "§3 ZRFG 1";
		internal const string SAfA_L02 = "§3 (1) ZRFG bewegliche WG (02)";

		internal const short SAfA3Vor010485_03 = 3;
		internal const string SAfA_S03 = "§3 ZRFG 2";
		internal const string SAfA_L03 = "§3 (2) ZRFG BA < 01.04.85 (03)";

		internal const short SAfA3Nach310385_04 = 4;
		internal const string SAfA_S04 = "§3 ZRFG 3";
		internal const string SAfA_L04 = "§3 (3) ZRFG BA > 31.03.85 (04)";

		internal const short SAfAFoerdergebiet_05 = 5;
		internal const string SAfA_S05 = "§4 FördgG";
		internal const string SAfA_L05 = "§4 Fördergebietsgesetz (05)";

		internal const short SAfALandForst_06 = 6;
		internal const string SAfA_S06 = "§76 EStDV";
		internal const string SAfA_L06 = "§76 EStDV Land-/Forstwirtschaft (06)";

		internal const short SAfA82dBew_07 = 7;
		internal const string SAfA_S07 = "§82d F&E 1";
		internal const string SAfA_L07 = "§82d (1) EStDV F&E bewegl. WG (07)";

		internal const short SAfA82dUnbew33_08 = 8;
		internal const string SAfA_S08 = "§82d F&E 2";
		internal const string SAfA_L08 = "§82d (2) EStDV unbew.(> 33 1/3 %) (08)";

		/// <summary>
		/// Codes 8 and 9 cite the same paragraph, and their long labels differ only in the
		/// percentage threshold: 33 1/3 against 66 2/3.
		/// </summary>
		internal const short SAfA82dUnbew66_09 = 9;
		internal const string SAfA_S09 = "§82d F&E 3";
		internal const string SAfA_L09 = "§82d (3) EStDV unbew.(> 66 2/3 %) (09)";

		internal const short SAfA7fBew_10 = 10;
		internal const string SAfA_S10 = "§7f EStG b";
		internal const string SAfA_L10 = "§7f EStG bewegliche WG (10)";

		internal const short SAfA7fUnbew_11 = 11;
		internal const string SAfA_S11 = "§7f EStG u";
		internal const string SAfA_L11 = "§7f EStG unbewegliche WG (11)";

		/// <summary>
		/// 12 is the highest code, and besides 0 it is the only one whose labels cite no legal
		/// paragraph.
		/// </summary>
		internal const short FreieSonderabschreibung_12 = 12;
		internal const string SAfA_S12 = "Freie So.A";
		internal const string SAfA_L12 = "Freie Sonderabschreibung (12)";
	}
}
