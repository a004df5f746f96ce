using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10035 (Belegkreis)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10035Belegkreis
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10035;
		/// <summary>
		/// Ausgangsrechnungen (Ausgangsrechnungen)
		/// </summary>
		public const System.Int16 Ausgangsrechnungen = 1;
		/// <summary>
		/// Eingangsrechnungen (Eingangsrechnungen)
		/// </summary>
		public const System.Int16 Eingangsrechnungen = 2;
		/// <summary>
		/// Kasse (Kasse)
		/// </summary>
		public const System.Int16 Kasse = 3;
		/// <summary>
		/// Bank (Bank)
		/// </summary>
		public const System.Int16 Bank = 4;
		/// <summary>
		/// Diverse Belege (Diverse Belege)
		/// </summary>
		public const System.Int16 Diverse_Belege = 5;

		private DeConst10035Belegkreis()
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
				case Ausgangsrechnungen:
					result = true;
					break;
				case Eingangsrechnungen:
					result = true;
					break;
				case Kasse:
					result = true;
					break;
				case Bank:
					result = true;
					break;
				case Diverse_Belege:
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
