/*
 * Holds string constants whose values mostly equal their identifiers. Because they are const,
 * their values are copied into each calling assembly at compile time, so a changed value reaches
 * callers only after they are rebuilt.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public static class ZiConvertConstants
	{
		/// <summary>
		/// These two differ only in the case of one letter, so an ordinal string comparison treats
		/// them as different names.
		/// </summary>
		public const string D_abweichende_UStArt		= "D_abweichende_UStArt";
		public const string D_Abweichende_UStArt		= "D_Abweichende_UStArt";
		public const string D_Funktion					= "D_Funktion";
		/// <summary>
		/// The value holds + and - characters, which an identifier cannot, so the constant name
		/// differs from its value.
		/// </summary>
		public const string D_LuLArt					= "D_L+L-Art";
		public const string D_LuF						= "D_LuF";
		public const string D_Opos						= "D_Opos";
		public const string D_KOST1						= "D_KOST1";
		public const string D_KOST2						= "D_KOST2";
		public const string D_Beleglink					= "D_Beleglink";
		public const string D_Kasse						= "D_Kasse";
		public const string D_KontoauszugDaten			= "D_KontoauszugDaten";
		public const string D_KontoauszugDaten2			= "D_KontoauszugDaten2";
		public const string D_KontoauszugDaten3			= "D_KontoauszugDaten3";
		public const string D_KontoauszugText			= "D_KontoauszugText";
		public const string D_KontoauszugText2			= "D_KontoauszugText2";
		public const string D_Nachricht                 = "D_Nachricht";
		public const string D_Rechnung					= "D_Rechnung";
		public const string D_Rechnung2					= "D_Rechnung2";
		/// <summary>
		/// The numbered variants run from 2 to 7, and the first one has no number.
		/// </summary>
		public const string D_RechPositionen			= "D_RechPositionen";
		public const string D_RechPositionen2			= "D_RechPositionen2";
		public const string D_RechPositionen3			= "D_RechPositionen3";
		public const string D_RechPositionen4			= "D_RechPositionen4";
		public const string D_RechPositionen5			= "D_RechPositionen5";
		public const string D_RechPositionen6			= "D_RechPositionen6";
		public const string D_RechPositionen7			= "D_RechPositionen7";
		public const string D_ZahlungssatzDaten			= "D_ZahlungssatzDaten";
		public const string D_ZahlungssatzText			= "D_ZahlungssatzText";
		public const string D_ZahlungssatzText2			= "D_ZahlungssatzText2";
		/// <summary>
		/// The value is in capitals, unlike the identifier.
		/// </summary>
		public const string D_Zabil						= "D_ZABIL";
		public const string D_MB						= "D_MB";
		public const string D_Skontotyp					= "D_Skontotyp";
	}
}
