using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10118 (Stapelsubtyp)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10118Stapelsubtyp
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10118;
		/// <summary>
		/// OPOS-EB-Belege (OPOS-EB-Belege)
		/// </summary>
		public const System.Int16 OposDashEbDashBelege = 2;
		/// <summary>
		/// Standardbelege (Standardbelege)
		/// </summary>
		public const System.Int16 Standardbelege = 1;
		/// <summary>
		/// Trafierte Erfassungsdatei (Trafierte Erfassungsdatei)
		/// </summary>
		public const System.Int16 Trafierte_Erfassungsdatei = 10;
		/// <summary>
		/// Vorläufige Belege (Vorläufige Belege)
		/// </summary>
		public const System.Int16 Vorlaeufige_Belege = 3;

		private DeConst10118Stapelsubtyp()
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
				case OposDashEbDashBelege:
					result = true;
					break;
				case Standardbelege:
					result = true;
					break;
				case Trafierte_Erfassungsdatei:
					result = true;
					break;
				case Vorlaeufige_Belege:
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
