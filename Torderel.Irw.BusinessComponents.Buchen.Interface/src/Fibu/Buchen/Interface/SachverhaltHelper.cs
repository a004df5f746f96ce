/*
 * Translates LuL tax facts between three forms: the short codes stored with a booking, the
 * combined BuchenLuLSachverhalt enumeration, and the national LuLSachverhaltDE or LuLSachverhaltAT
 * enumerations. It also fetches the display texts for these facts. The national law string decides
 * the direction: "AT" selects the Austrian member or enumeration, and anything else selects the
 * German one. All text lookups follow one path: an enum value is found by name or by numeric
 * value, its type picks a key template from SachverhaltPresentationConstants, the member name
 * fills that template, and the key is resolved through the work item's presentation resources.
 * Lookups that find nothing return an empty string, while ConvertBuchenSachverhaltLuL throws on an
 * unlisted value.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.PresentationModel;
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using Torderel.Irw.Kernel;
	using IDataelement = Torderel.Framework.Dataelements.IDataelement;

	#region Kapselung Sachverhalt

	/// <summary>
	/// helper class
	/// </summary>
	[SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification = "APP reference")]
	public sealed class SachverhaltHelper
	{
		/// <summary>
		/// Private, so the class is only used through its static members.
		/// </summary>
		private SachverhaltHelper()
		{
		}

		/// <summary>
		/// Return an 'BuchenLuLSachverhalt' from the BusinessController that represents the specified enumeration type/value.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="natRecht"></param>
		/// <returns></returns>
		public static BuchenLuLSachverhalt GetBuchenLuLSachverhalt(short p, string natRecht)
		{
			// DE_Nr4 is the fallback: any code not listed below, and code 6 when natRecht is not
			// "AT", returns it.
			BuchenLuLSachverhalt buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr4;
			// Only cases that test natRecht have an Austrian counterpart; codes 1, 9, 10, 11, 101
			// and 102 map to German members even under "AT". The comparison is exact, so null or
			// "at" count as German. Example: p 2 with "AT" gives AT_Abs1b, and with "DE" gives
			// DE_Nr2.
			switch (p)
			{
				case 1:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr1;
					break;

				case 2:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr2;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Abs1b;
						}

						break;
					}

				case 3:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr3;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Abs1d;
						}

						break;
					}

				case 4:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr4;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Abs1;
						}

						break;
					}

				case 5:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr5;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Abs1c;
						}

						break;
					}

				case 6:
					{
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Abs1a;
						}

						break;
					}

				case 7:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_sonstige;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_sonstige;
						}

						break;
					}

				case 8:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_TgEmissionZert;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_TgEmissionZert;
						}

						break;
					}

				case 9:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr7;
					break;

				case 10:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr8;
					break;

				case 11:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr9;
					break;

				case 12:
					{
						buchenSachverhalt = BuchenLuLSachverhalt.DE_Nr10;
						if (natRecht == "AT")
						{
							buchenSachverhalt = BuchenLuLSachverhalt.AT_Mobilfunk;
						}

						break;
					}
				case 101:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_AM1;
					break;
				case 102:
					buchenSachverhalt = BuchenLuLSachverhalt.DE_AM2;
					break;
			}

			return buchenSachverhalt;
		}

		/// <summary>
		/// Return an LuL-Sachverhalt value P of the Buchen domain specified enumeration type/value.
		/// </summary>
		/// <param name="buchenLuL"></param>
		/// <returns></returns>
		public static short GetLuLSachverhalt(BuchenLuLSachverhalt buchenLuL)
		{
			// Members not listed fall back to code 1. Both national variants of a fact collapse to
			// the same code, e.g. AT_Abs1b and DE_Nr2 both give 2, so the law cannot be recovered
			// from the result.
			short luLSachverhalt = (short)1;
			switch (buchenLuL)
			{
				case BuchenLuLSachverhalt.DE_Nr1:
					luLSachverhalt = (short)1;
					break;

				case BuchenLuLSachverhalt.DE_Nr2:
				case BuchenLuLSachverhalt.AT_Abs1b:
					luLSachverhalt = (short)2;
					break;

				case BuchenLuLSachverhalt.DE_Nr3:
				case BuchenLuLSachverhalt.AT_Abs1d:
					luLSachverhalt = (short)3;
					break;

				case BuchenLuLSachverhalt.DE_Nr4:
				case BuchenLuLSachverhalt.AT_Abs1:
					luLSachverhalt = (short)4;
					break;

				case BuchenLuLSachverhalt.DE_Nr5:
				case BuchenLuLSachverhalt.AT_Abs1c:
					luLSachverhalt = (short)5;
					break;

				case BuchenLuLSachverhalt.AT_Abs1a:
					luLSachverhalt = (short)6;
					break;

				case BuchenLuLSachverhalt.DE_sonstige:
				case BuchenLuLSachverhalt.AT_sonstige:
					luLSachverhalt = (short)7;
					break;

				case BuchenLuLSachverhalt.DE_TgEmissionZert:
				case BuchenLuLSachverhalt.AT_TgEmissionZert:
					luLSachverhalt = (short)8;
					break;

				case BuchenLuLSachverhalt.DE_Nr7:
					luLSachverhalt = (short)9;
					break;

				case BuchenLuLSachverhalt.DE_Nr8:
					luLSachverhalt = (short)10;
					break;

				case BuchenLuLSachverhalt.DE_Nr9:
					luLSachverhalt = (short)11;
					break;

				case BuchenLuLSachverhalt.DE_Nr10:
				case BuchenLuLSachverhalt.AT_Mobilfunk:
					luLSachverhalt = (short)12;
					break;

				case BuchenLuLSachverhalt.DE_AM1:
					return (short) 101;

				case BuchenLuLSachverhalt.DE_AM2:
					return (short) 102;
			}

			return luLSachverhalt;
		}

		/// <summary>
		/// Retrieves a LuL-Sachverhalt Bezeichnung
		/// </summary>
		/// <param name="workItemBase"> Workitemkontext</param>
		/// <param name="luLSachverhalt">LuL-Sachverhalt (P.8102)</param>
		/// <returns></returns>
		public static string GetLuLSachverhaltPresentationText(WorkItemBase workItemBase, short luLSachverhalt)
		{
			Guard.ArgumentNotNull(workItemBase, "workItemBase");
			System.Enum enumValue;
			// The national law of the work item's context chooses which enumeration is searched;
			// the caller cannot choose it.
			if (workItemBase.Context.NationalesRecht == "AT")
			{
				// Matches the member whose numeric value equals the code, so this lookup depends
				// on the national enumerations using the same numbers as GetLuLSachverhalt.
				enumValue = CreateEnumValueByInternalValue(typeof(LuLSachverhaltAT), luLSachverhalt);
			}
			else
			{
				enumValue = CreateEnumValueByInternalValue(typeof(LuLSachverhaltDE), luLSachverhalt);
			}

			// A code with no member of that value in the selected enumeration gives an empty text.
			if (enumValue == null)
			{
				return string.Empty;
			}
			
			return GetPresentationText(workItemBase, enumValue);
		}

		/// <summary>
		/// Retrieves a Steuerlicher Sachverhalt Bezeichnung
		/// </summary>
		/// <param name="workItemBase">workItemBase</param>
		/// <param name="uschlHauptfunktionstyp">P.8004 </param>
		/// <param name="uschlHauptfunktionsnummer">P.8005</param>
		/// <param name="uschlFunktionsergaenzung">P.8006</param>
		/// <returns></returns>
		public static string GetStSachverhaltPresentationText(
			WorkItemBase workItemBase,
			short uschlHauptfunktionstyp,
			short uschlHauptfunktionsnummer,
			short uschlFunktionsergaenzung)
		{
			Guard.ArgumentNotNull(workItemBase, "workItemBase");

			// Builds the member name expected in StSachverhalt. Type 1 gives the prefix AV and any
			// other type gives AM; the number is not padded, and the supplement is padded to three
			// digits. Example: 1, 12, 3 gives "AV_12_003", and 2, 5, 40 gives "AM_5_040".
			var identifier = string.Format(
				CultureInfo.CurrentCulture,
				"{0}_{1}_{2:000}",
                uschlHauptfunktionstyp == 1 ? "AV" : "AM",
				uschlHauptfunktionsnummer,
				uschlFunktionsergaenzung);
			// The name must match a member exactly, including case; a combination without a member
			// yields an empty text.
			System.Enum enumValue = CreateEnumValue(typeof(StSachverhalt), identifier);

			if (enumValue == null)
			{
				return string.Empty;
			}
			
			return GetPresentationText(workItemBase, enumValue);
		}

		/// <summary>
		/// Retrieves the presentation text of the specified BuSchlüssel enumeration value
		/// </summary>
		/// <param name="workItemBase">The actual workitem context</param>
		/// <param name="enumObj">Actual BuSchlüssel enumeration value</param>
		/// <returns>Presentationtext</returns>
		public static string GetPresentationText(WorkItemBase workItemBase, System.Enum enumObj)
		{
			Guard.ArgumentNotNull(workItemBase, "workItemBase");
			Guard.ArgumentNotNull(enumObj, "enumObj");

			// GetTemplateKey picks the key template by enum type, and the member name fills its
			// placeholder. For example, StSachverhalt.AV_12_003 becomes the StSachverhalt_
			// template key ending in AV_12_003.
			string enumKey = string.Format(CultureInfo.CurrentCulture, GetTemplateKey(enumObj), enumObj.ToString());
			return GetPresentationText(workItemBase, enumKey);
		}

		/// <summary>
		/// Determines if the assigned enumeration value represents a steuerlicher sachverhalt
		/// </summary>
		/// <param name="enumObj">actual enumeration value</param>
		/// <returns>true if a steuerlicher sachverhalt value, otherwise false</returns>
		public static bool IsSteuerlicherSachverhalt(System.Enum enumObj)
		{
			return IsEnumTypeOf<StSachverhalt>(enumObj);
		}

		/// <summary>
		/// Determines if the assigned enumeration array contains a steuerlicher sachverhalt value 
		/// </summary>
		/// <param name="enumArr">Enumeration values</param>
		/// <returns>true if a steuerlicher sachverhalt values, otherwise false</returns>
		public static bool IsSteuerlicherSachverhalt(System.Enum[] enumArr)
		{
			// Only the first element decides, and a null or empty array is false.
			return
				enumArr == null ? false :
				enumArr.Length == 0 ? false :
				IsSteuerlicherSachverhalt(enumArr[0]);
		}

		/// <summary>
		/// Determines if the assigned enumeration value represents a skonto sachverhalt
		/// </summary>
		/// <param name="enumObj">Actual enumeration value</param>
		/// <returns>true if a skonto sachverhalt value, otherwise false</returns>
		public static bool IsSkontoSachverhalt(System.Enum enumObj)
		{
			// Uses exact type comparison, so only SkontoSachverhalt values count; null is false.
			return enumObj == null ? false : enumObj.GetType() == typeof(SkontoSachverhalt);
		}

		/// <summary>
		/// Determines if the assigned enumeration array contains a skonto sachverhalt value 
		/// </summary>
		/// <param name="enumArr">Enumeration values</param>
		/// <returns>true if a skonto sachverhalt values, otherwise false</returns>
		public static bool IsSkontoSachverhalt(System.Enum[] enumArr)
		{
			// As in the StSachverhalt overload, only the first element is inspected.
			return
				enumArr == null ? false :
				enumArr.Length == 0 ? false :
				IsSkontoSachverhalt(enumArr[0]);
		}

		/// <summary>
		/// Returns the joint identifier index value of the specified sachverhalt
		/// </summary>
		/// <param name="natRecht">LuL national rights</param>
		/// <param name="enumType">Enumeration type to be handled</param>
		/// <param name="enumVal">Actual value of the sachverhalt as dataelement</param>
		/// <returns>Returns the value or 0 if there is no enumeration match</returns>
		public static short GetSachverhaltEnumValue(
			string natRecht,
			Type enumType,
			string enumVal)
		{
			// Looks up enumVal as a member name of enumType, e.g. "AV_12_003" in StSachverhalt,
			// and returns that member's numeric value as a short.
			System.Enum enumObj = CreateEnumValue(enumType, enumVal);

			if (enumObj != null)
			{
				return Convert.ToInt16(enumObj);
			}

			// A name with no matching member gives 0.
			return 0;
		}

		/// <summary>
		/// Retrieves the caption from the presentation by type: AV or AM
		/// </summary>
		/// <param name="workItemBase">WorkItemBase</param>
		/// <param name="AM">true if AM else AV</param>
		/// <returns>presentation text</returns>
		public static string GetCaption(WorkItemBase workItemBase, bool AM)
		{
			Guard.ArgumentNotNull(workItemBase, "workItemBase");

			// Under Austrian law the AT label is used whatever AM says; otherwise AM chooses
			// between the AM label and the general group label.
			if (workItemBase.Context.NationalesRecht == "AT")
			{
				return GetPresentationText(
					workItemBase,
					"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabelAT");
			}

			if (AM)
			{
				return GetPresentationText(
					workItemBase,
					"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabel_AM");
			}

			return GetPresentationText(
				workItemBase,
				"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.GrpLabel");
		}

		/// <summary>
		/// Returns enum value for specific national jurisdiction from business enum value 
		/// </summary>
		/// <param name="enumVal">BusinessComponents.Buchen.Common.Interface enum value </param>
		/// <returns>Corresponding national jurisdiction enum value</returns>
		public static System.Enum ConvertBuchenSachverhaltLuL(BuchenLuLSachverhalt enumVal)
		{
			// Splits the combined enumeration into the national ones used for presentation texts.
			// Some names differ between the two sides: DE_TgEmissionZert maps to Nr6,
			// AT_TgEmissionZert to Abs1e, and AT_Mobilfunk to Abs1eMobilfunk.
			switch (enumVal)
			{
				case BuchenLuLSachverhalt.DE_Nr1:
					return LuLSachverhaltDE.Nr1;

				case BuchenLuLSachverhalt.DE_Nr2:
					return LuLSachverhaltDE.Nr2;

				case BuchenLuLSachverhalt.DE_Nr3:
					return LuLSachverhaltDE.Nr3;

				case BuchenLuLSachverhalt.DE_Nr4:
					return LuLSachverhaltDE.Nr4;

				case BuchenLuLSachverhalt.DE_Nr5:
					return LuLSachverhaltDE.Nr5;

				case BuchenLuLSachverhalt.DE_sonstige:
					return LuLSachverhaltDE.SonstigeDE;

				case BuchenLuLSachverhalt.DE_TgEmissionZert:
					return LuLSachverhaltDE.Nr6;

				case BuchenLuLSachverhalt.DE_Nr7:
					return LuLSachverhaltDE.Nr7;

				case BuchenLuLSachverhalt.DE_Nr8:
					return LuLSachverhaltDE.Nr8;

				case BuchenLuLSachverhalt.DE_Nr9:
					return LuLSachverhaltDE.Nr9;

				case BuchenLuLSachverhalt.DE_Nr10:
					return LuLSachverhaltDE.Nr10;

				case BuchenLuLSachverhalt.DE_AM1:
					return LuLSachverhaltDE.AM1;

				case BuchenLuLSachverhalt.DE_AM2:
					return LuLSachverhaltDE.AM2;

				case BuchenLuLSachverhalt.AT_Abs1:
					return LuLSachverhaltAT.Abs1;

				case BuchenLuLSachverhalt.AT_Abs1a:
					return LuLSachverhaltAT.Abs1a;

				case BuchenLuLSachverhalt.AT_Abs1b:
					return LuLSachverhaltAT.Abs1b;

				case BuchenLuLSachverhalt.AT_Abs1c:
					return LuLSachverhaltAT.Abs1c;

				case BuchenLuLSachverhalt.AT_Abs1d:
					return LuLSachverhaltAT.Abs1d;

				case BuchenLuLSachverhalt.AT_Mobilfunk:
					return LuLSachverhaltAT.Abs1eMobilfunk;

				case BuchenLuLSachverhalt.AT_sonstige:
					return LuLSachverhaltAT.SonstigeAT;

				case BuchenLuLSachverhalt.AT_TgEmissionZert:
					return LuLSachverhaltAT.Abs1e;

				default:
					// Any other value, such as a number cast to the enumeration without a listed
					// member, throws instead of defaulting.
					throw new ArgumentException("Value not found");
			}
		}

		#region Hilfsmethoden

		/// <summary>
		/// Create an enumeration valuen that corresponds to the assigned enumeraion type and the form of assignment
		/// </summary>
		/// <param name="enumType">An enumeration type</param>
		/// <param name="enumVal">An enumeration value like "AV_0...; AM_0..."</param>
		/// <returns>Returns the corresponding enumeration value</returns>
		private static System.Enum CreateEnumValue(Type enumType, string enumVal)
		{
			// GetNames and GetValues return the members in the same order, so index i in one
			// matches index i in the other.
			var enumValueNames = System.Enum.GetNames(enumType);

			for (int i = 0; i < enumValueNames.Length; i++)
			{
				// The comparison is ordinal and case-sensitive; the first matching name wins, and
				// null is returned when none matches.
				if (enumValueNames[i].Equals(enumVal))
				{
					return (System.Enum)System.Enum.GetValues(enumType).GetValue(i);
				}
			}

			return null;
		}

		private static System.Enum CreateEnumValueByInternalValue(Type type, short luLSachverhalt)
		{
			// Scans all members and returns the first whose value, converted to short, equals the
			// code; null is returned when none does.
			var valuesEnum = System.Enum.GetValues(type);
			for (int i = 0; i < valuesEnum.Length; i++)
			{
				System.Enum value = valuesEnum.GetValue(i) as System.Enum;
				if (value != null)
				{
					if (Convert.ToInt16(value).Equals(luLSachverhalt))
					{
						return value;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Get the LookUp Konstante from a SachverhaltEnum
		/// </summary>
		/// <param name="enumObj">Dieses muss vom Type LuLSachverhalt oder StSachverhalt sein</param>
		/// <returns></returns>
		private static string GetTemplateKey(System.Enum enumObj)
		{
			// StSachverhalt is checked before SkontoSachverhalt. Anything that is neither,
			// including LuLSachverhaltDE and LuLSachverhaltAT values, gets the LuL template.
			if (IsSteuerlicherSachverhalt(enumObj))
			{
				return SachverhaltPresentationConstants.StSachverhalt_Template;
			}

			if (IsSkontoSachverhalt(enumObj))
			{
				return SachverhaltPresentationConstants.SkontoSachverhalt_Template;
			}

			return SachverhaltPresentationConstants.LuLSachverhalt_Template;
		}

		/// <summary>
		/// Retrieves texts from RM
		/// </summary>
		/// <param name="workItemBase">WorkItemBase</param>
		/// <param name="key">Key to Presentation</param>
		/// <returns>The text or string.empty</returns>
		private static string GetPresentationText(WorkItemBase workItemBase, string key)
		{
			// Texts come from the Buchen resource set. A missing presentation and an empty text
			// both become an empty string, so callers never receive null from here.
			var presentation = workItemBase.GetPresentation(key, "Irw.ApplicationComponents.Buchen.ResourceData");

			if (presentation == null || string.IsNullOrEmpty(presentation.Text))
			{
				return string.Empty;
			}

			return presentation.Text;
		}

		private static bool IsEnumTypeOf<T>(System.Enum enumObj)
		{
			return enumObj == null ? false : enumObj.GetType() == typeof(StSachverhalt);
		}
		#endregion
	}
	#endregion		
}
