using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10027 (Opos_Sachv)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10027Opos_Sachv
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10027;
		/// <summary>
		/// Versandgebuehr / Porto (Versandgebuehr / Porto)
		/// </summary>
		public const System.Int16 Versandgebuehr_Slash_Porto = 30;
		/// <summary>
		/// Mahnzins nach BGB (OpenGewerbeClose) (Mahnzins nach BGB)
		/// </summary>
		public const System.Int16 Mahnzins_Nach_Bgb_OpenGewerbeClose = 31;
		/// <summary>
		/// Saeumniszuschlag nach AO (Saeumniszuschlag nach AO)
		/// </summary>
		public const System.Int16 Saeumniszuschlag_Nach_Ao = 32;
		/// <summary>
		/// Saeumniszuschlag nach KostG (Saeumniszuschlag nach KostG)
		/// </summary>
		public const System.Int16 Saeumniszuschlag_Nach_Kostg = 33;
		/// <summary>
		/// Mahnzins nach BGB (OpenPrivatClose) (Mahnzins nach BGB)
		/// </summary>
		public const System.Int16 Mahnzins_Nach_Bgb_OpenPrivatClose = 34;
		/// <summary>
		/// Mahnzins nach Vertrag (Mahnzins nach Vertrag)
		/// </summary>
		public const System.Int16 Mahnzins_Nach_Vertrag = 35;
		/// <summary>
		/// Vollstreckungskosten (Vollstreckungskosten)
		/// </summary>
		public const System.Int16 Vollstreckungskosten = 36;
		/// <summary>
		/// Pfaendungsgebuehr (Pfaendungsgebuehr)
		/// </summary>
		public const System.Int16 Pfaendungsgebuehr = 37;
		/// <summary>
		/// Gerichtsvollzieherkosten (Gerichtsvollzieherkosten)
		/// </summary>
		public const System.Int16 Gerichtsvollzieherkosten = 38;
		/// <summary>
		/// Inkassokosten (Inkassokosten)
		/// </summary>
		public const System.Int16 Inkassokosten = 39;
		/// <summary>
		/// Mahngebuehr (Mahngebuehr)
		/// </summary>
		public const System.Int16 Mahngebuehr = 40;
		/// <summary>
		/// Prozesskosten (Prozesskosten)
		/// </summary>
		public const System.Int16 Prozesskosten = 41;
		/// <summary>
		/// Wegegeld (Wegegeld)
		/// </summary>
		public const System.Int16 Wegegeld = 42;
		/// <summary>
		/// Ruecklastschriftgebuehr (Ruecklastschriftgebuehr)
		/// </summary>
		public const System.Int16 Ruecklastschriftgebuehr = 43;
		/// <summary>
		/// Auskunftsgebuehr (Auskunftsgebuehr)
		/// </summary>
		public const System.Int16 Auskunftsgebuehr = 44;
		/// <summary>
		/// Wegnahmegebuehr (Wegnahmegebuehr)
		/// </summary>
		public const System.Int16 Wegnahmegebuehr = 45;
		/// <summary>
		/// Stundungszins (Stundungszins)
		/// </summary>
		public const System.Int16 Stundungszins = 46;
		/// <summary>
		/// Aussetzungszins (Aussetzungszins)
		/// </summary>
		public const System.Int16 Aussetzungszins = 47;
		/// <summary>
		/// Verspaetungszuschlag (Verspaetungszuschlag)
		/// </summary>
		public const System.Int16 Verspaetungszuschlag = 48;
		/// <summary>
		/// Sonstige Nebenforderung (Sonstige Nebenforderung)
		/// </summary>
		public const System.Int16 Sonstige_Nebenforderung = 49;
		/// <summary>
		/// Hinterziehungszins (Hinterziehungszins)
		/// </summary>
		public const System.Int16 Hinterziehungszins = 80;
		/// <summary>
		/// Gewst-Nachzahlungszins (Gewst-Nachzahlungszins)
		/// </summary>
		public const System.Int16 GewstDashNachzahlungszins = 81;
		/// <summary>
		/// Gewst-Erstattungszins (Gewst-Erstattungszins)
		/// </summary>
		public const System.Int16 GewstDashErstattungszins = 82;
		/// <summary>
		/// Saeumniszins (Saeumniszins)
		/// </summary>
		public const System.Int16 Saeumniszins = 83;

		private DeConst10027Opos_Sachv()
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
				case Versandgebuehr_Slash_Porto:
					result = true;
					break;
				case Mahnzins_Nach_Bgb_OpenGewerbeClose:
					result = true;
					break;
				case Saeumniszuschlag_Nach_Ao:
					result = true;
					break;
				case Saeumniszuschlag_Nach_Kostg:
					result = true;
					break;
				case Mahnzins_Nach_Bgb_OpenPrivatClose:
					result = true;
					break;
				case Mahnzins_Nach_Vertrag:
					result = true;
					break;
				case Vollstreckungskosten:
					result = true;
					break;
				case Pfaendungsgebuehr:
					result = true;
					break;
				case Gerichtsvollzieherkosten:
					result = true;
					break;
				case Inkassokosten:
					result = true;
					break;
				case Mahngebuehr:
					result = true;
					break;
				case Prozesskosten:
					result = true;
					break;
				case Wegegeld:
					result = true;
					break;
				case Ruecklastschriftgebuehr:
					result = true;
					break;
				case Auskunftsgebuehr:
					result = true;
					break;
				case Wegnahmegebuehr:
					result = true;
					break;
				case Stundungszins:
					result = true;
					break;
				case Aussetzungszins:
					result = true;
					break;
				case Verspaetungszuschlag:
					result = true;
					break;
				case Sonstige_Nebenforderung:
					result = true;
					break;
				case Hinterziehungszins:
					result = true;
					break;
				case GewstDashNachzahlungszins:
					result = true;
					break;
				case GewstDashErstattungszins:
					result = true;
					break;
				case Saeumniszins:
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
