using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10040 (Artbelegverweis)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10040Artbelegverweis
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10040;
		/// <summary>
		/// Digitaler Beleg (Digitaler Beleg)
		/// </summary>
		public const System.Int16 Digitaler_Beleg = 1;
		/// <summary>
		/// Kassenbeleg (Kassenbeleg)
		/// </summary>
		public const System.Int16 Kassenbeleg = 2;
		/// <summary>
		/// Zahlsatz (Zahlsatz)
		/// </summary>
		public const System.Int16 Zahlsatz = 3;
		/// <summary>
		/// Rechnungsbeleg (Rechnungsbeleg)
		/// </summary>
		public const System.Int16 Rechnungsbeleg = 4;
		/// <summary>
		/// Kontoauszug (Kontoauszug)
		/// </summary>
		public const System.Int16 Kontoauszug = 5;

		private DeConst10040Artbelegverweis()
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
				case Digitaler_Beleg:
					result = true;
					break;
				case Kassenbeleg:
					result = true;
					break;
				case Zahlsatz:
					result = true;
					break;
				case Rechnungsbeleg:
					result = true;
					break;
				case Kontoauszug:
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
