using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.GlobalShares.DatenelementConstants
{
	/// <summary>
	/// Konstanten des Datenelement 10033 (Belegstatus)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DeConstCreator","")]
	internal class DeConst10033Belegstatus
	{
		/// <summary>
		/// ID des Datenelements
		/// </summary>
		public const int DeId = 10033;
		/// <summary>
		/// Status OK (Status OK)
		/// </summary>
		public const System.Int16 Status_Ok = 1;
		/// <summary>
		/// Status Hinweis (Status Hinweis)
		/// </summary>
		public const System.Int16 Status_Hinweis = 2;
		/// <summary>
		/// Status Fehler (Status Fehler)
		/// </summary>
		public const System.Int16 Status_Fehler = 3;
		/// <summary>
		/// Vorschlagsstatus Gruen (Vorschlagsstatus Gruen)
		/// </summary>
		public const System.Int16 Vorschlagsstatus_Gruen = 5;
		/// <summary>
		/// Vorschlagsstatus Gelb (Vorschlagsstatus Gelb)
		/// </summary>
		public const System.Int16 Vorschlagsstatus_Gelb = 6;
		/// <summary>
		/// Vorschlagsstatus Rot (Vorschlagsstatus Rot)
		/// </summary>
		public const System.Int16 Vorschlagsstatus_Rot = 7;
		/// <summary>
		/// Status ohne Ergebnisse (Status ohne Ergebnisse)
		/// </summary>
		public const System.Int16 Status_Ohne_Ergebnisse = 9;
		/// <summary>
		/// Nachverfolgung 1 (Nachverfolgung 1)
		/// </summary>
		public const System.Int16 Nachverfolgung_1 = 11;
		/// <summary>
		/// Nachverfolgung 2 (Nachverfolgung 2)
		/// </summary>
		public const System.Int16 Nachverfolgung_2 = 12;
		/// <summary>
		/// Nachverfolgung 3 (Nachverfolgung 3)
		/// </summary>
		public const System.Int16 Nachverfolgung_3 = 13;

		private DeConst10033Belegstatus()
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
				case Status_Ok:
					result = true;
					break;
				case Status_Hinweis:
					result = true;
					break;
				case Status_Fehler:
					result = true;
					break;
				case Vorschlagsstatus_Gruen:
					result = true;
					break;
				case Vorschlagsstatus_Gelb:
					result = true;
					break;
				case Vorschlagsstatus_Rot:
					result = true;
					break;
				case Status_Ohne_Ergebnisse:
					result = true;
					break;
				case Nachverfolgung_1:
					result = true;
					break;
				case Nachverfolgung_2:
					result = true;
					break;
				case Nachverfolgung_3:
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
