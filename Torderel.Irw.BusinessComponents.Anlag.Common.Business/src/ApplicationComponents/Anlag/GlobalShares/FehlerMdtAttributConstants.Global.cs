/*
 * Int16 marker values are grouped by hundreds, one group per topic, with no methods or state. Each
 * name ends in the very number it holds, so a changed value must also change the name. The suffix
 * also finds a constant from a stored number: for example, 914 is BilMoG_2010_Geprueft_914.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>Globale Konstanten: FehlerMdtAttr</summary>
	#endregion
	internal static class FehlerMdtAttributConstants
	{
		#region ======================== Konstanten ============================
		
		internal const Int16 Skr_Wechsel_100                 = 100;
		internal const Int16 Skr_Umgesetzt_110               = 110;
		internal const Int16 Skr_Nicht_Umgesetzt_120         = 120;

		/// <summary>
		/// The 200 group runs from 200 to 220. The numbers 205, 207, 209, 210, 212 to 215 and 217
		/// to 219 have no constant.
		/// </summary>
		internal const Int16 Waehr_Umgesetzt_Prot_200        = 200;
		
		internal const Int16	Waehr_RW_Opt_Steu_201        = 201;
		internal const Int16	Waehr_RW_Opt_IAS_202         = 202;
		internal const Int16	Waehr_RW_Opt_Frei1_203        = 203;
		internal const Int16	Waehr_RW_Opt_Frei2_204        = 204;

		internal const Int16 Waehr_RW_Opt_Kalk_206           = 206;
		internal const Int16 Waehr_RW_Opt_Hand_208           = 208;
		
		internal const Int16 Waehr_Kein_Vert_Inv_211         = 211;
		internal const Int16 Waehr_Diff_216                  = 216;

		internal const Int16 Waehr_RW_NoChange_220           = 220;

		/// <summary>
		/// FremdB_300 is the only member of the 300 group.
		/// </summary>
		internal const Int16 FremdB_300                      = 300;

		internal const Int16 USt_Berichtigung_400            = 400;

		internal const Int16 Inv_Umgesetzt_410               = 410;
		internal const Int16 Inv_Nicht_Umgesetzt_420         = 420;

		internal const Int16 LaengeKNr_Umgesetzt_700         = 700;

		/// <summary>
		/// The 900 group holds 900 to 904 and 910 to 916, then 930 and 950. 950 is the highest
		/// value in the class.
		/// </summary>
		internal const Int16 BereichVSt_Umgesetzt_900        = 900;
		internal const Int16 VE_Geprueft_Oeffnen_901         = 901;
		internal const Int16 VE_Geprueft_JUE_902             = 902;

		internal const Int16 VE_Geprueft_MdtNeu_903          = 903;
		internal const Int16 VE_Geprueft_MdtStamm_904        = 904;

		internal const Int16 PIX_Geprueft_910                = 910;
		internal const Int16 AfAArt18_Geprueft_911           = 911;
		internal const Int16 AfAArt2_Geprueft_912            = 912;
		internal const Int16 AfAArt2_2008_Geprueft_913       = 913;
		internal const Int16 BilMoG_2010_Geprueft_914        = 914;
		internal const Int16 Fehlerbereinigung_DatenSenden_2012_915 = 915;
		internal const Int16 CheckAbschaffungNKF_916         = 916;

		internal const Int16 USt_Geprueft_930                = 930;

    internal const Int16 AfAArt16_Geprueft_950           = 950;
  
		#endregion
	}
}
