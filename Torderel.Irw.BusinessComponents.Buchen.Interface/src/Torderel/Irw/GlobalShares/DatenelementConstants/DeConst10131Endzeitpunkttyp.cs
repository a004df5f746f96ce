using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10131 (Endzeitpunkttyp)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10131Endzeitpunkttyp
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10131;
		/// <summary>
		/// Kein Endzeitpunkt (Kein Endzeitpunkt)
		/// </summary>
		public const System.Int16 Kein_Endzeitpunkt = 1;
		/// <summary>
		/// Endzeitpunkt bei Anzahl Ereignissen (Endzeitpunkt bei Anzahl Ereignissen)
		/// </summary>
		public const System.Int16 Endzeitpunkt_Bei_Anzahl_Ereignissen = 2;
		/// <summary>
		/// Expliziter Endzeitpunkt (Expliziter Endzeitpunkt)
		/// </summary>
		public const System.Int16 Expliziter_Endzeitpunkt = 3;

		private DeConst10131Endzeitpunkttyp()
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
				case Kein_Endzeitpunkt:
					result = true;
					break;
				case Endzeitpunkt_Bei_Anzahl_Ereignissen:
					result = true;
					break;
				case Expliziter_Endzeitpunkt:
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
