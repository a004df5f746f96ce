using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10036 (Stapelinhalt)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10036Stapelinhalt
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10036;
		/// <summary>
		/// Länge des Datenelementes bei Integerkonvertierung
		/// </summary>
		public const int BusinessLength = 1;
		/// <summary>
		/// Erfasste Belege (Erfasste Belege)
		/// </summary>
		public const System.Int16 Erfasste_Belege = 1;
		/// <summary>
		/// Importierte Belege (Importierte Belege)
		/// </summary>
		public const System.Int16 Importierte_Belege = 2;
		/// <summary>
		/// Importierte Stammdaten (Importierte Stammdaten)
		/// </summary>
		public const System.Int16 Importierte_Stammdaten = 3;
		/// <summary>
		/// Erfasste mit AHK-Werten (Erfasste mit AHK-Werten)
		/// </summary>
		public const System.Int16 Erfasste_AhkDashWerte = 4;
		/// <summary>
		/// Erfasste Naturalbewegungen (Erfasste Naturalbewegungen)
		/// </summary>
		public const System.Int16 Erfasste_Naturalbewegungen = 5;
		/// <summary>
		/// Importierte AHK-Werte (Importierte AHK-Werte)
		/// </summary>
		public const System.Int16 Importierte_AhkDashWerte = 6;
		/// <summary>
		/// Importierte Naturalbewegungen (Importierte Naturalbewegungen)
		/// </summary>
		public const System.Int16 Importierte_Naturalbewegungen = 7;

		private DeConst10036Stapelinhalt()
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
				case Erfasste_Belege:
					result = true;
					break;
				case Importierte_Belege:
					result = true;
					break;
				case Importierte_Stammdaten:
					result = true;
					break;
				case Erfasste_AhkDashWerte:
					result = true;
					break;
				case Erfasste_Naturalbewegungen:
					result = true;
					break;
				case Importierte_AhkDashWerte:
					result = true;
					break;
				case Importierte_Naturalbewegungen:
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
