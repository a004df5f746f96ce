using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10031 (Stapeltyp)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10031Stapeltyp
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10031;
		/// <summary>
		/// Verarbeitete Belege (Verarbeitete Belege)
		/// </summary>
		public const System.Int16 Verarbeitete_Belege = 10;
		/// <summary>
		/// Importierte Belege (Importierte Belege)
		/// </summary>
		public const System.Int16 Importierte_Belege = 11;
		/// <summary>
		/// Bereitgestellte Belege (Bereitgestellte Belege)
		/// </summary>
		public const System.Int16 Bereitgestellte_Belege = 12;
		/// <summary>
		/// Belege aus Programmverbindungen (Belege aus Programmverbindungen)
		/// </summary>
		public const System.Int16 Belege_Aus_Programmverbindungen = 13;
		/// <summary>
		/// Vorläufige Belege (Vorläufige Belege)
		/// </summary>
		public const System.Int16 Vorlaeufige_Belege = 14;
		/// <summary>
		/// Buchungsvorschlaege (Buchungsvorschlaege)
		/// </summary>
		public const System.Int16 Buchungsvorschlaege = 20;
		/// <summary>
		/// Wiederkehrende Buchungen (Wiederkehrende Buchungen)
		/// </summary>
		public const System.Int16 Wiederkehrende_Buchungen = 21;
		/// <summary>
		/// Belege aus Stapelerfassung (Belege aus Stapelerfassung)
		/// </summary>
		public const System.Int16 Belege_Aus_Stapelerfassung = 22;
		/// <summary>
		/// Opos-Saldenübernahmen (Opos-Saldenübernahmen)
		/// </summary>
		public const System.Int16 Opossaldenuebernahmen = 30;
		/// <summary>
		/// Opos-Umstellungsdifferenzen (Opos-Umstellungsdifferenzen)
		/// </summary>
		public const System.Int16 Oposumstellungsdifferenzen = 31;
		/// <summary>
		/// Opos-Saldenanpassung (Opos-Saldenanpassung)
		/// </summary>
		public const System.Int16 Opossaldenanpassungen = 32;
		/// <summary>
		/// OPOS-RZ geholt (OPOS-RZ geholt)
		/// </summary>
		public const System.Int16 Oposrzgeholt = 33;
		/// <summary>
		/// AHK-Werte (AHK-Werte)
		/// </summary>
		public const System.Int16 AhkDashWerte = 40;
		/// <summary>
		/// Vorläufige AHK-Werte (L+F) (Vorläufige AHK-Werte (L+F))
		/// </summary>
		public const System.Int16 Vorlaeufige_AhkDashWerte = 41;
		/// <summary>
		/// Naturalbewegungen (Naturalbewegungen)
		/// </summary>
		public const System.Int16 Naturalbewegungen = 45;
		/// <summary>
		/// Vorläufige Naturalbewegungen (L+F) (Vorläufige Naturalbewegungen (L+F))
		/// </summary>
		public const System.Int16 Vorlaeufige_Naturalbewegungen = 46;
		/// <summary>
		/// Trafodifferenzen (Trafodifferenzen)
		/// </summary>
		public const System.Int16 Trafodifferenzen = 50;
		/// <summary>
		/// Trafodifferenzen AHK-Werte (L+F) (Trafodifferenzen AHK-Werte (L+F))
		/// </summary>
		public const System.Int16 Trafodifferenzen_AhkDashWerte = 51;
		/// <summary>
		/// Trafodifferenzen Naturalbewegungen (L+F) (Trafodifferenzen Naturalbewegungen (L+F))
		/// </summary>
		public const System.Int16 Trafodifferenzen_Naturalbewegungen = 52;

		private DeConst10031Stapeltyp()
		{
		}

		/// <summary>
		/// Überprüft ob der Wert im gültigen Bereich für das Datenelement liegt.
		/// </summary>
		/// <param name="valueToCheck">Der Wert welcher überprüft werden soll</param>
		/// <returns>Gibt true zurück falls der Wert im gültigen Bereich liegt, sonst false.</returns>
		public static bool IsValidValue(System.Int16 valueToCheck)
		{
			bool result = false;

			switch (valueToCheck)
			{
				case Verarbeitete_Belege:
					result = true;
					break;
				case Importierte_Belege:
					result = true;
					break;
				case Bereitgestellte_Belege:
					result = true;
					break;
				case Belege_Aus_Programmverbindungen:
					result = true;
					break;
				case Vorlaeufige_Belege:
					result = true;
					break;
				case Buchungsvorschlaege:
					result = true;
					break;
				case Wiederkehrende_Buchungen:
					result = true;
					break;
				case Belege_Aus_Stapelerfassung:
					result = true;
					break;
				case Opossaldenuebernahmen:
					result = true;
					break;
				case Oposumstellungsdifferenzen:
					result = true;
					break;
				case Opossaldenanpassungen:
					result = true;
					break;
				case Oposrzgeholt:
					result = true;
					break;
				case AhkDashWerte:
					result = true;
					break;
				case Vorlaeufige_AhkDashWerte:
					result = true;
					break;
				case Naturalbewegungen:
					result = true;
					break;
				case Vorlaeufige_Naturalbewegungen:
					result = true;
					break;
				case Trafodifferenzen:
					result = true;
					break;
				case Trafodifferenzen_AhkDashWerte:
					result = true;
					break;
				case Trafodifferenzen_Naturalbewegungen:
					result = true;
					break;
				default:
					result = false;
					break;
			}

			return result;
		}
	}
}
