/*
 * Moves a document date into a fiscal year and reads cost centres from open items.
 * BuildSchleppDatum first tries the date as given, then the same day and month in the year
 * PeriodeBisJahr, and finally lets BelegdatumConverter.BuildValidDate choose a date inside the
 * fiscal-year bounds. The nested KOST class reads the "Kost1" and "Kost2" values from one open
 * item or from a list of them. It returns both values in a Kostenstelle struct.
 */
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{	
	/// <summary>
	/// Klasse mit Methoden für wichtigen Buchen-Methoden wie Datumsberechungen
	/// </summary>
	public class BuchenHelper
	{
		
		/// <summary>
		/// Berechnung des Schleppdatums
		/// </summary>
		/// <param name="datum">Das Datum</param>
		/// <param name="PeriodeBisJahr">Die Periode bis wann das Wirtschaftsjahr belegt sein darf</param>
		/// <param name="wjBeginn">Der Beginn des Wirtschaftsjahres</param>
		/// <param name="wjEnde">Das Ende des Wirtschaftsjahres</param>
		/// <returns>Schleppdatum</returns>
		public static DateTime BuildSchleppDatum(DateTime datum, int PeriodeBisJahr, int wjBeginn, int wjEnde)
		{
			// The time of day is dropped here, so only the calendar date is compared with the
			// bounds. wjBeginn and wjEnde arrive as integers in JJJJMMTT form, e.g. 20240101.
			int Jahr = datum.Year;
			int Monat = datum.Month;
			int Tag = datum.Day;

			DateTime schleppDatum = new DateTime(Jahr, Monat, Tag);
			DateTime beginn = DateTimeHelper.ConvertJJJJMMTTToDateTime(wjBeginn);
			DateTime ende = DateTimeHelper.ConvertJJJJMMTTToDateTime(wjEnde);

			// Example: datum 15.03.2023, bounds 01.01.2024 to 31.12.2024, PeriodeBisJahr 2024. The
			// date is outside, so the year is replaced and 15.03.2024 is used. For 29 February
			// with a non-leap PeriodeBisJahr no date is built here; the date stays outside and
			// goes on to BuildValidDate below.
			if((schleppDatum < beginn) || (schleppDatum > ende))
			{
				Jahr = PeriodeBisJahr;
				if(Tag <= DateTime.DaysInMonth(Jahr, Monat))
					schleppDatum = new DateTime(Jahr, Monat, Tag);
			}


			// This second check matters when the fiscal year does not match the calendar year,
			// because then the swapped year can still miss the range.
			if((schleppDatum < beginn) || (schleppDatum > ende))
			{
				// If BuildValidDate returns no value, the date built from PeriodeBisJahr (for
				// 29 February with a non-leap PeriodeBisJahr the date as given) is returned even
				// though it lies outside the bounds.
				DateTime? schleppDatum2 = Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BelegdatumConverter.BuildValidDate(Tag, Monat, Jahr, beginn, ende);

				if(schleppDatum2.HasValue)
					schleppDatum = schleppDatum2.Value;
			}

			return schleppDatum; 
		}
		#region KOST

			/// <summary>
			/// Hilfsklasse zum Lesen von Kostenstellen aus Bestandsdaten
			/// </summary>
		public static class KOST
		{
			#region Privates
			/// <summary>
			/// Returns the one non-empty value that all items share. Null and empty values are
			/// skipped. Example: "100", "", "100" gives "100", while "100", "200" gives null at
			/// once. A null list, or a list with no non-empty value, also gives null.
			/// </summary>
			private static string GetKostenstelle(IBaseList opsalden, string key)
			{
				string foundKostenstelle = null;

				if (opsalden != null)
				{
					foreach (IBaseObject opsaldo in opsalden)
					{
						// A value that is not a string becomes null through the as cast and is
						// skipped like an empty one.
						string currentKostenstelle = opsaldo[key] as string;

						if (string.IsNullOrEmpty(currentKostenstelle) == false)
						{
							if (foundKostenstelle == null)
							{
								foundKostenstelle = currentKostenstelle;
							}
							else
							{
								// string.Equals compares ordinally and is case-sensitive, so "a1"
								// and "A1" count as conflicting.
								if (foundKostenstelle.Equals(currentKostenstelle) == false)
								{
									return null;
								}
							}
						}
					}
				}
				return foundKostenstelle;
			}

			/// <summary>
			/// Unlike the list overload, an empty string is returned as it is and is not treated as
			/// absent. Null is returned only for a null item or a non-string value.
			/// </summary>
			private static string GetKostenstelle(IBaseObject opsaldo, string key)
			{
				string foundKostenstelle = null;

				if (opsaldo != null)
				{
					return opsaldo[key] as string;
				}
				return foundKostenstelle;
			}
			#endregion Privates

			#region Öffentliche Methoden
			/// <summary>
			/// KOST1/KOST2 aus Liste der Offenen Posten
			/// </summary>
			/// <param name="opsalden">Liste Offene Posten</param>
			/// <returns>Kostenstelle</returns>
			public static Kostenstelle GetKOSTFromOffenePosten(IBaseList opsalden)
			{
				// Each key is read separately, so a conflict in Kost1 leaves Kost2 unaffected.
				return new Kostenstelle()
				{
					Kost1Kostenstelle = GetKostenstelle(opsalden, "Kost1"),
					Kost2Kostenstelle = GetKostenstelle(opsalden, "Kost2")
				};
			}

			/// <summary>
			/// KOST1/KOST2 aus Offenem Posten
			/// </summary>
			/// <param name="opsaldo">Offener Post</param>
			/// <returns>Kostenstelle</returns>
			public static Kostenstelle GetKOSTFromOffenePosten(IBaseObject opsaldo)
			{
				return new Kostenstelle()
				{
					Kost1Kostenstelle = GetKostenstelle(opsaldo, "Kost1"),
					Kost2Kostenstelle = GetKostenstelle(opsaldo, "Kost2")
				};
			}
			#endregion Öffentliche Methoden

			#region Hilfsklasse
			/// <summary>
			/// Hilfsstrukt für KOST1/KOST2
			/// </summary>
			public struct Kostenstelle
			{
				/// <summary>
				/// KOST1
				/// </summary>
				public string Kost1Kostenstelle { get; set; }
				/// <summary>
				/// KOST2
				/// </summary>
				public string Kost2Kostenstelle { get; set; }
			}
			#endregion Hilfsklasse
		}
		#endregion KOST

	}
}
