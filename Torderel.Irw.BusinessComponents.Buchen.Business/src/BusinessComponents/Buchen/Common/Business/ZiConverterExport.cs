/*
 * Builds keyed name-and-text attribute records for booking records and their linked documents, and
 * returns them in a new list. The constructor wraps each detail source in an EnumeratorListT
 * lookup. Those lookups are keyed either by the Stapel and Beleg identifiers or by
 * Belegverweisidentifikator. When counters are requested, the constructor also collects the
 * highest counter already used per full key. Convert walks the current booking records, runs one
 * export method per attribute kind and caches their BelegVerweis records, then walks that cache
 * for the document-based attributes. Every export goes through createZusatzinfo into a temporary
 * list, which is sorted, numbered and copied into the result list before the lookups and counters
 * are cleared.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Converts a IBelegsatzList to IZusatzattributOhneTypList
	/// </summary>
	/// <remarks>
	/// This class is for internal use only.<para/>
	/// Temporary container list ziTempList is required, because of the new csv algorithm. <para/>
	/// Generation of new attributes based on joined data
	/// </remarks>
	internal class ZiConverterExport : IDisposable
	{
		/// <summary>
		/// EnumeratorListT for IElektrZahlsatz
		/// </summary>
		EnumeratorListT<IElektrZahlsatz> elektrZahlsatzEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IElektrKassenbeleg
		/// </summary>
		EnumeratorListT<IElektrKassenbeleg> elektrKassenbelegEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IElektrRechnungsbeleg
		/// </summary>
		EnumeratorListT<IElektrRechnungsbeleg> elektrRechnungsbelegEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IElektrRechnungsposition
		/// </summary>
		EnumeratorListT<IElektrRechnungsposition> elektrRechnungspositionEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IElektrSteuerposition
		/// </summary>
		EnumeratorListT<IElektrSteuerposition> elektrSteuerpositionEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IElektrKontoauszug
		/// </summary>
		EnumeratorListT<IElektrKontoauszug> elKontoauszugEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IZabilErweiterung
		/// </summary>
		EnumeratorListT<IZabilErweiterung> zabilErweiterungEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IStandardErweiterung
		/// </summary>
		EnumeratorListT<IStandardErweiterung> stdErwEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IOposEingabe
		/// </summary>
		EnumeratorListT<IOposEingabe> oposEingabeEnumeratorList;
		/// <summary>
		/// EnumeratorListT for IBelegVerweis
		/// </summary>
		EnumeratorListT<IBelegVerweis> belegVerweisEnumeratorList;
		/// <summary>
		/// Temp container list of ZusatzattributOhneTyp to do some sorting new before returning results.
		/// </summary>
		private List<IZusatzattributOhneTyp> ziTempList = new List<IZusatzattributOhneTyp>();
		/// <summary>
		/// Temp container list of IBelegVerweis as cache for sorting
		/// </summary>
		private List<IBelegVerweis> belegverweisList = new List<IBelegVerweis>();
		/// <summary>
		/// The BelegVerweise already in belegverweisList, so each is cached once
		/// </summary>
		private HashSet<IBelegVerweis> cachedBelegverweise = new HashSet<IBelegVerweis>();
		/// <summary>
		/// Zusatzinformations to export
		/// </summary>
		private IEnumerable<IZusatzattributOhneTyp> zusatzInfoList;
		/// <summary>
		/// Result container
		/// </summary>
		private IZusatzattributOhneTypList ziReturnList;
		/// <summary>
		/// Context is necessary for function calls inside this class
		/// </summary>
		private Context context;
		/// <summary>
		/// Maintenance parameter
		/// </summary>
		private bool mpdAusglRnrFaelligkeit;
		/// <summary>
		/// Maintenance parameter
		/// </summary>
		private bool mpdFordArtUnterstuetzen;
		/// <summary>
		/// Join options; the constructor reads AddZiZaehler and ListType from it.
		/// </summary>
		private ZiConverterJoinParams param;
		/// <summary>
		/// ZiConverterWertebereiche struct with values, to transform localized values for returning list.
		/// </summary>
		private ZiConverterWertebereiche ziConvWertebereich;
		/// <summary>
		/// Handed to the service result that Convert returns together with the records.
		/// </summary>
		private IValidationManager validationManager;
		/// <summary>
		/// Used by ResetGeneralumkehr to clear the Generalumkehr flag from a BU key.
		/// </summary>
		private IBUSchluesselService buSchluesselService;

		/// <summary>
		/// Dictionary for storing highest indices for zusatzattributzaehler.
		/// </summary>
		private Dictionary<KeyParams, short> zusatzattributzaehlerDictionary = new Dictionary<KeyParams, short>();

		/// <summary>
		/// Declares how the result is sorted: Stapelidentifikator, Belegidentifikator
		/// </summary>
		private static readonly Comparison<IZusatzattributOhneTyp> ziSortComparison = delegate(IZusatzattributOhneTyp x, IZusatzattributOhneTyp y)
		{
			// Orders by Stapelidentifikator first and compares Belegidentifikator only on a tie.
			// No other key field takes part, so records of different splits or different attribute
			// names under one Beleg compare as equal.
			int CentralProcessingUnitRegisterOne = x.Stapelidentifikator.CompareTo(y.Stapelidentifikator);

			if (CentralProcessingUnitRegisterOne == 0)
			{
				return x.Belegidentifikator.CompareTo(y.Belegidentifikator);
			}
			else
			{
				return CentralProcessingUnitRegisterOne;
			}
		};

		/// <summary>
		/// Declares how the result is sorted: BelegverweisIdentifikator
		/// </summary>
		private static readonly Comparison<IBelegVerweis> belegverweisSortComparison = delegate(IBelegVerweis x, IBelegVerweis y)
		{
			// Orders the cached BelegVerweis records by their own identifier, so the
			// document-based attributes are created in that order rather than in booking-record
			// order.
			return x.BelegverweisIdentifikator.CompareTo(y.BelegverweisIdentifikator);
		};

		#region ..Methods

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context">Context is necessary for function calls inside this class</param>
		/// <param name="mpdAusglRnrFaelligkeit">Maintenance parameter</param>
		/// <param name="mpdFordArtUnterstuetzen">Maintenance parameter</param>
		/// <param name="param">additional join parameter</param>
		/// <param name="buSchluesselService">BU-Schlüssel service</param>
		/// <param name="validationManager">validationManager</param>
		/// <param name="standardErweiterungList">standardErweiterungList</param>
		/// <param name="oposEingabeList">oposEingabeList</param>
		/// <param name="belegVerweisList">belegVerweisList</param>
		/// <param name="elektrZahlsatzList">elektrZahlsatzList</param>
		/// <param name="elektrKassenbelegList">elektrKassenbelegList</param>
		/// <param name="elektrKontoauszugList">elektrKontoauszugList</param>
		/// <param name="elektrRechnungsbelegList">elektrRechnungsbelegList</param>
		/// <param name="elektrRechnungspositionList">elektrRechnungspositionList</param>
		/// <param name="elektrSteuerpositionList">elektrSteuerpositionList</param>
		/// <param name="zusatzInfoList">zusatzInfoSmartList</param>
		/// <param name="zabilErweiterungList">zabilErweiterungList</param>
		/// <param name="ziConvWertebereich">Wertebereiche zur Übersetzung der Zusatzattributinhalte</param>
		public ZiConverterExport(Context context, bool mpdAusglRnrFaelligkeit, bool mpdFordArtUnterstuetzen, ZiConverterJoinParams param, IBUSchluesselService buSchluesselService,
			IValidationManager validationManager,
			IEnumerable<StandardErweiterungSmart> standardErweiterungList,
			IEnumerable<OposEingabeSmart> oposEingabeList,
			IEnumerable<BelegVerweisSmart> belegVerweisList,
			IEnumerable<ElektrZahlsatzSmart> elektrZahlsatzList,
			IEnumerable<ElektrKassenbelegSmart> elektrKassenbelegList,
			IEnumerable<ElektrKontoauszugSmart> elektrKontoauszugList,
			IEnumerable<ElektrRechnungsbelegSmart> elektrRechnungsbelegList,
			IEnumerable<ElektrRechnungspositionSmart> elektrRechnungspositionList,
			IEnumerable<ElektrSteuerpositionSmart> elektrSteuerpositionList,
			IEnumerable<ZusatzattributOhneTypSmart> zusatzInfoList,
			IEnumerable<ZabilErweiterungSmart> zabilErweiterungList,
			ZiConverterWertebereiche ziConvWertebereich
		)
		{
			// Every input except zusatzInfoList is checked here; zusatzInfoList is only
			// enumerated, by BuildZiZaehlerDictionary, and only when AddZiZaehler is set.
			Guard.ArgumentNotNull(context, "ZiConverterExport: context");
			Guard.ArgumentNotNull(buSchluesselService, "ZiConverterExport: buSchluesselService");
			Guard.ArgumentNotNull(validationManager, "ZiConverterExport: validationManager");
			Guard.ArgumentNotNull(standardErweiterungList, "ZiConverterExport: standardErweiterungList");
			Guard.ArgumentNotNull(oposEingabeList, "ZiConverterExport: oposEingabeList");
			Guard.ArgumentNotNull(belegVerweisList, "ZiConverterExport: belegVerweisList");
			Guard.ArgumentNotNull(elektrZahlsatzList, "ZiConverterExport: elektrZahlsatzList");
			Guard.ArgumentNotNull(elektrKassenbelegList, "ZiConverterExport: elektrKassenbelegList");
			Guard.ArgumentNotNull(elektrKontoauszugList, "ZiConverterExport: elektrKontoauszugList");
			Guard.ArgumentNotNull(elektrRechnungsbelegList, "ZiConverterExport: elektrRechnungsbelegList");
			Guard.ArgumentNotNull(elektrRechnungspositionList, "ZiConverterExport: elektrRechnungspositionList");
			Guard.ArgumentNotNull(elektrSteuerpositionList, "ZiConverterExport: elektrSteuerpositionList");
			Guard.ArgumentNotNull(param, "ZiConverterExport: param");
      Guard.ArgumentNotNull(zabilErweiterungList, "zabilErweiterungList");
			Guard.ArgumentNotNull(ziConvWertebereich, "ziConvWertebereich");

			this.context = context;
			this.mpdAusglRnrFaelligkeit = mpdAusglRnrFaelligkeit;
			this.mpdFordArtUnterstuetzen = mpdFordArtUnterstuetzen;
			this.param = param;
			this.buSchluesselService = buSchluesselService;
			this.validationManager = validationManager;

			// The electronic document lists are looked up by Belegverweisidentifikator alone with
			// no second key, which is why their lookups later pass 0 as the second argument.
			elektrZahlsatzEnumeratorList = new EnumeratorListT<IElektrZahlsatz>(elektrZahlsatzList, "Belegverweisidentifikator", null);
			elektrKassenbelegEnumeratorList = new EnumeratorListT<IElektrKassenbeleg>(elektrKassenbelegList, "Belegverweisidentifikator", null);
			elektrRechnungsbelegEnumeratorList = new EnumeratorListT<IElektrRechnungsbeleg>(elektrRechnungsbelegList, "Belegverweisidentifikator", null);
			elektrRechnungspositionEnumeratorList = new EnumeratorListT<IElektrRechnungsposition>(elektrRechnungspositionList, "Belegverweisidentifikator", null);
			elektrSteuerpositionEnumeratorList = new EnumeratorListT<IElektrSteuerposition>(elektrSteuerpositionList, "Belegverweisidentifikator", null);
			// Lists tied to a booking document are looked up by the pair of Stapelidentifikator
			// and Belegidentifikator, and the lookup methods below pass both.
			zabilErweiterungEnumeratorList = new EnumeratorListT<IZabilErweiterung>(zabilErweiterungList, "Stapelidentifikator", "Belegidentifikator");
			oposEingabeEnumeratorList = new EnumeratorListT<IOposEingabe>(oposEingabeList, "Stapelidentifikator", "Belegidentifikator");
			stdErwEnumeratorList = new EnumeratorListT<IStandardErweiterung>(standardErweiterungList, "Stapelidentifikator", "Belegidentifikator");
			belegVerweisEnumeratorList = new EnumeratorListT<IBelegVerweis>(belegVerweisList, "Stapelidentifikator", "Belegidentifikator");
			elKontoauszugEnumeratorList = new EnumeratorListT<IElektrKontoauszug>(elektrKontoauszugList, "Belegverweisidentifikator", null);

			// Kept so that BuildZiZaehlerDictionary can read the counters of the records that
			// already exist.
			this.zusatzInfoList = zusatzInfoList;
			this.ziConvWertebereich = ziConvWertebereich;

			//if we have to add [ZI] = zaehler, we need to loop throu all existing zusatzinformations and set highst zaehlers for all possible keys
			if (param.AddZiZaehler == true)
				BuildZiZaehlerDictionary();

			//create resultinglist - data or interfaceinstances
			switch (param.ListType)
			{
				// Both list types are built with their change notification switched off before
				// Convert adds records to them.
				case ListType.DataList:
					ziReturnList = new ZusatzattributOhneTypList { SupportsChangeNotification = false };
					break;
				case ListType.ObjectList:
					ziReturnList = new ZusatzattributOhneTypSmartList { RaiseListChangedEvents = false };
					break;
				default:
					// Any other ListType stops construction here, so no converter exists without a
					// result list.
					throw new NotSupportedException(param.ListType + " is not supported");
			}
		}


		/// <summary>
		/// Convert to ZusatzattributOhneTypList
		/// </summary>
		/// <returns></returns>
		internal ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Convert(IEnumerable<BelegsatzSmart> belegsatzList)
		{
			//loop through booking records(as sorted)
			foreach (IBelegsatz belegsatzRecord in belegsatzList)
			{
				//Alte Belegsätze ignorieren (inkl. Generalumkehr-Flag entfernen falls nötig).
				if (belegsatzRecord.Folgebuchungstyp == (byte)FolgebuchungstypEnum.AktuellerBelegsatz)
				{
					// Runs first because it writes the key returned by ClrGeneralumkehr back into
					// the record, so export_D_Funktion below tests the cleared BU key. Records
					// whose Folgebuchungstyp is not AktuellerBelegsatz skip every step and yield
					// no attributes.
					ResetGeneralumkehr(belegsatzRecord);

					//BUSchluessel UStAbw
					export_D_abweichende_USTArt(belegsatzRecord);

					//Funktion
					export_D_Funktion(belegsatzRecord);

					//L+L-Art
					export_D_LuLArt(belegsatzRecord);

					//KOST
					export_D_Kost(belegsatzRecord);

					//Opos
					export_D_Opos(belegsatzRecord);

					//Zabil
					export_D_Zabil(belegsatzRecord);

					// D_Skontotyp
					export_D_Skontotyp(belegsatzRecord);

					// Collects this record's BelegVerweis entries for the second pass; the
					// document-based attributes are built only after all booking records are done.
					CacheBelegverweis(belegsatzRecord);
				}
			}

			// The second pass walks the cache in BelegverweisIdentifikator order.
			SortBelegverweisCache();

			//loop through belegverweise cache - belegverweis has one or more Elektr-type records
			foreach (IBelegVerweis belegverweisRecord in belegverweisList)
			{
				// Each of these five methods tests Verweisart itself and returns without a record
				// for any other kind, so a BelegVerweis feeds at most the one method matching its
				// kind.
				export_D_Beleglink(belegverweisRecord);
				export_D_Kasse(belegverweisRecord);
				export_D_Kontoauszug(belegverweisRecord);
				export_D_Rechnung(belegverweisRecord);
				export_D_Zahlungssatz(belegverweisRecord);
			}

			//sort result list before adding zaehlers
			SortZiList();

			//find next zaehlers and set them
			SetZiZaehler();

			//add records to result list
			foreach (IZusatzattributOhneTyp ZiTempRecord in ziTempList)
			{
				// Records reach the result list only here, already sorted and numbered;
				// createZusatzinfo created them through ziReturnList but only placed them in
				// ziTempList.
				ziReturnList.Add(ZiTempRecord);
			}

			//clear dictonaries
			ClearDictionaries();


			return new ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList>(validationManager, ziReturnList);
		}

		/// <summary>
		/// Runs at the end of Convert: it empties the counter dictionary and the temporary records
		/// and calls Clear on every lookup. belegverweisList is not emptied here.
		/// </summary>
		private void ClearDictionaries()
		{
			zusatzattributzaehlerDictionary.Clear();
			ziTempList.Clear();

			elektrZahlsatzEnumeratorList.Clear();
			elektrKassenbelegEnumeratorList.Clear();
			elektrRechnungsbelegEnumeratorList.Clear();
			elektrRechnungspositionEnumeratorList.Clear();
			elektrSteuerpositionEnumeratorList.Clear();
			zabilErweiterungEnumeratorList.Clear();
			stdErwEnumeratorList.Clear();
			oposEingabeEnumeratorList.Clear();
			belegVerweisEnumeratorList.Clear();
			elKontoauszugEnumeratorList.Clear();
		}


		private void ResetGeneralumkehr(IBelegsatz belegsatz)
		{
			// Only keys of 0 or above are passed to the service, and the result is written through
			// the record's BuSchluessel setter.
			if (belegsatz != null && belegsatz.BuSchluessel >= 0)
			{
				BUSchluesselParams buSchluesselParams = new BUSchluesselParams();
				buSchluesselParams.BuSchluessel = belegsatz.BuSchluessel;

				belegsatz.BuSchluessel = buSchluesselService.ClrGeneralumkehr(context, buSchluesselParams).Value;
			}
		}


		private void export_D_abweichende_USTArt(IBelegsatz belegsatz)
		{
			if (belegsatz != null)
			{
				switch (belegsatz.VersteuerungsartAbw)
				{
					case 'S':
						createZusatzinfo(CreateKeyParams(belegsatz), "D_abweichende_UStArt", "Soll");
						break;
					case 'I':
						createZusatzinfo(CreateKeyParams(belegsatz), "D_abweichende_UStArt", "Ist");
						break;
					case 'P':
						createZusatzinfo(CreateKeyParams(belegsatz), "D_abweichende_UStArt", "Pausch");
						break;
					case 'Z':
						createZusatzinfo(CreateKeyParams(belegsatz), "D_abweichende_UStArt", "Ist-Zahlung");
						break;
				}
			}
		}


		private void export_D_Funktion(IBelegsatz belegsatz)
		{
			// Only records with BU key 49 get a D_Funktion entry, and only when their main
			// function type is Umsatzsteuer or Vorsteuer; any other type returns without a record.
			if (belegsatz != null && belegsatz.BuSchluessel == 49)
			{
				string funktion;
				switch (belegsatz.UschlHauptfunktionstyp)
				{
					case ((int)UschlfunktiontypEnum.Umsatzsteuer):
						funktion = "AM";
						break;
					case ((int)UschlfunktiontypEnum.Vorsteuer):
						funktion = "AV";
						break;
					default:
						return;
				}

				// Appends the function number padded to two digits and the supplement padded to
				// three; for Umsatzsteuer with number 3 and supplement 7 the value is AM03007.
				// PadLeft never shortens, so a three-digit number yields a longer code.
				funktion += belegsatz.UschlHauptfunktionsnummer.ToString(CultureInfo.CurrentCulture).PadLeft(2, '0');
				funktion += belegsatz.UschlFunktionsergaenzung.ToString(CultureInfo.CurrentCulture).PadLeft(3, '0');

				createZusatzinfo(CreateKeyParams(belegsatz), "D_Funktion", funktion);
			}
		}



		private void export_D_LuLArt(IBelegsatz belegsatz)
		{
			// A LuLSachverhalt of 0 or less means no entry.
			if (belegsatz != null && belegsatz.LuLSachverhalt > 0)
			{
				string lulart = (belegsatz.LuLSachverhalt).ToString(CultureInfo.CurrentCulture);

				// The function supplement picks a rate suffix: Steuersatz1 appends _16%,
				// Steuersatz2 appends _19%, KeineBedeutung leaves the bare number, and any other
				// value returns without a record. Sachverhalt 12 with Steuersatz2 gives 12_19%.
				if (belegsatz.LuLFunktionsergaenzung == (int)UschlfunktionsergaenzungsrelevanzZwFnktEnum.Steuersatz1)
				{
					lulart += "_16%";
				}
				else if (belegsatz.LuLFunktionsergaenzung == (int)UschlfunktionsergaenzungsrelevanzZwFnktEnum.Steuersatz2)
				{
					lulart += "_19%";
				}
				else if (belegsatz.LuLFunktionsergaenzung != (int)UschlfunktionsergaenzungsrelevanzZwFnktEnum.KeineBedeutung)
				{
					return;
				}

				createZusatzinfo(CreateKeyParams(belegsatz), "D_L+L-Art", lulart);
			}
		}


		private void export_D_Skontotyp(IBelegsatz belegsatz)
		{
			if (belegsatz != null && belegsatz.Skontotyp > 0)
			{
				// The d2 format pads to at least two digits, so Skontotyp 1 is written as 01 while
				// 12 stays 12.
				string skontotyp = (belegsatz.Skontotyp).ToString("d2", CultureInfo.CurrentCulture);

				createZusatzinfo(CreateKeyParams(belegsatz), "D_Skontotyp", skontotyp);
			}
		}


		private void export_D_Kost(IBelegsatz belegsatz)
		{
			if (belegsatz == null)
			{
				return;
			}

			string kost1 = String.Empty;
			string kost2 = string.Empty;

			//kost für erstes k-konto holen
			IStandardErweiterung stdErw1 = GetCurrentStandardErweiterung(belegsatz, ((byte)Kontorollentyp.Referenzkonto));
			// The Referenzkonto extension supplies the first part of each cost value, using
			// Kontonummer; a part is written only when both its Dispoart and its Disponummer are
			// set.
			if (stdErw1 != null)
			{
				if (stdErw1.Kost1Dispoart != null && stdErw1.Kost1Disponummer != null)
				{
					// Each part reads 1;Disponummer;Dispoart;account;KennzGeneralumkehr, and the
					// Referenzkonto part ends with @ so the Gegenkonto part can follow. With
					// numbers 100 and 200, Dispoart 2, accounts 4400 and 1200 and flag 0, D_KOST1
					// is 1;100;2;4400;0@1;200;2;1200;0.
					kost1 = string.Format(CultureInfo.CurrentCulture, "1;{0};{1};{2};{3}@", 
						stdErw1.Kost1Disponummer.ToString(), 
						stdErw1.Kost1Dispoart.ToString(), 
						belegsatz.Kontonummer.ToString(CultureInfo.CurrentCulture),
						belegsatz.KennzGeneralumkehr.ToString(CultureInfo.CurrentCulture));
				}

				if (stdErw1.Kost2Dispoart != null && stdErw1.Kost2Disponummer != null)
				{
					kost2 = string.Format(CultureInfo.CurrentCulture, "1;{0};{1};{2};{3}@",
						stdErw1.Kost2Disponummer.ToString(),
						stdErw1.Kost2Dispoart.ToString(),
						belegsatz.Kontonummer.ToString(CultureInfo.CurrentCulture),
						belegsatz.KennzGeneralumkehr.ToString(CultureInfo.CurrentCulture));
				}
			}

			//kost für zweites k-konto holen
			IStandardErweiterung stdErw2 = GetCurrentStandardErweiterung(belegsatz, ((byte)Kontorollentyp.Gegenkonto));
			// The Gegenkonto part uses Gegenkontonummer and is appended without a trailing @; when
			// no Referenzkonto part exists, the value starts directly with it.
			if (stdErw2 != null)
			{
				if (stdErw2.Kost1Dispoart != null && stdErw2.Kost1Disponummer != null)
				{
					kost1 += string.Format(CultureInfo.CurrentCulture, "1;{0};{1};{2};{3}",
						stdErw2.Kost1Disponummer.ToString(),
						stdErw2.Kost1Dispoart.ToString(),
						belegsatz.Gegenkontonummer.ToString(CultureInfo.CurrentCulture),
						belegsatz.KennzGeneralumkehr.ToString(CultureInfo.CurrentCulture));
				}

				if (stdErw2.Kost2Dispoart != null && stdErw2.Kost2Disponummer != null)
				{
					kost2 += string.Format(CultureInfo.CurrentCulture, "1;{0};{1};{2};{3}",
						stdErw2.Kost2Disponummer.ToString(),
						stdErw2.Kost2Dispoart.ToString(),
						belegsatz.Gegenkontonummer.ToString(CultureInfo.CurrentCulture),
						belegsatz.KennzGeneralumkehr.ToString(CultureInfo.CurrentCulture));
				}
			}

			// Kost1 and kost2 are built independently, so a record can get D_KOST1, D_KOST2, both
			// or neither.
			if (String.IsNullOrEmpty(kost1) == false)
			{
				createZusatzinfo(CreateKeyParams(belegsatz), "D_KOST1", kost1);
			}

			if (String.IsNullOrEmpty(kost2) == false)
			{
				createZusatzinfo(CreateKeyParams(belegsatz), "D_KOST2", kost2);
			}
		}


		private IStandardErweiterung GetCurrentStandardErweiterung(IBelegsatz belegsatz, short kontorolle)
		{
			IStandardErweiterung returnValue = null;

			// Get narrows the search by Stapel and Beleg, and each candidate is then checked on
			// both identifiers, the split counter, the follow-up field and the account role. The
			// first full match wins, and null is returned when none matches.
			foreach (IStandardErweiterung erw in stdErwEnumeratorList.Get(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator))
			{
				if (erw.Stapelidentifikator == belegsatz.Stapelidentifikator &&
					erw.Belegidentifikator == belegsatz.Belegidentifikator &&
					erw.Splittsatzzaehler == belegsatz.Splittsatzzaehler &&
					erw.Folgebuchungszaehler == belegsatz.Folgebuchungszaehler &&
					erw.Kontorolle == kontorolle)
				{
					returnValue = erw;
					break;
				}
			}

			return returnValue;
		}

		private IOposEingabe GetCurrentOposEingabe(IBelegsatz belegsatz)
		{
			IOposEingabe returnValue = null;

			// Candidates with the record's own split and follow-up counters are preferred. Among
			// them the first Referenzkonto candidate ends the search; otherwise the last such
			// match is kept. A candidate with both counters 0 is taken only while nothing has
			// matched yet, and a later exact match replaces it.
			foreach (IOposEingabe erw in oposEingabeEnumeratorList.Get(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator))
			{
				if (erw.Stapelidentifikator == belegsatz.Stapelidentifikator &&
					erw.Belegidentifikator == belegsatz.Belegidentifikator &&
					erw.Splittsatzzaehler == belegsatz.Splittsatzzaehler &&
					erw.Folgebuchungszaehler == belegsatz.Folgebuchungszaehler)
				{
					returnValue = erw;

					// wenn erw von der Kontorolle her der eigentliche Debitor ist, sind wir fertig
					if (returnValue.Kontorolle == (byte)Kontorollentyp.Referenzkonto)
						break;
				}
				else if (returnValue == null &&
					   erw.Stapelidentifikator == belegsatz.Stapelidentifikator &&
					   erw.Belegidentifikator == belegsatz.Belegidentifikator &&
					   erw.Splittsatzzaehler == 0 &&
					   erw.Folgebuchungszaehler == 0)
				{
					// wenn splittzaehler und folgebuchungszaehler 0 ist, muss es ein oposEingabe-satz der NichtOpos-Konten sein
					// dies dient als fallback, falls es keinen passenden Opos-Satz gibt, d.h. es existieren auch keine opos-Records
					// die zum aktuellen Splittsatz gehören
					returnValue = erw;
				}
			}

			return returnValue;
		}


		private void export_D_Opos(IBelegsatz belegsatz)
		{
			if (belegsatz != null)
			{
				StringBuilder SB = new StringBuilder();

				// Each part below starts with a space and the result is trimmed, so the order of
				// the checks is the order of the words in D_Opos.
				IOposEingabe oposEingabe = GetCurrentOposEingabe(belegsatz);

				if (oposEingabe != null)
				{
					// Postensperre takes precedence over the payment method. A blocked item is
					// written as Zahlweise "9"; otherwise the stored Zahlweise is translated
					// through ziConvWertebereich, or left empty when it has no value.
					if (oposEingabe.Postensperre == 1 || oposEingabe.ZahlweiseEing == 1)
					{	
						string value;

						if (oposEingabe.Postensperre == 1)
						{
							value = "9";
						}
						else
						{
							value = oposEingabe.Zahlweise.HasValue ? ziConvWertebereich.ZahlweiseToOberflaeche(oposEingabe.Zahlweise.Value) : "";
						}

						// A null translation skips the Zahlweise part entirely, while an empty one
						// still writes Zahlweise followed by empty quotes.
						if (value != null)
						{
							SB.AppendFormat(CultureInfo.CurrentCulture, "Zahlweise \"{0}\"", value);
						}
					}
					
					
					// A bank number of 0 counts as not set even when its input flag is 1.
					if (oposEingabe.GpBankNrRWEing == 1 && oposEingabe.GpBankNrRW != 0)
					{
						SB.AppendFormat(CultureInfo.CurrentCulture, " GP-Bank {0}", oposEingabe.GpBankNrRW.ToString(CultureInfo.CurrentCulture));
					}

					// With the flag set the part is always written: the address number in quotes,
					// or 0 when it is empty.
					if (oposEingabe.DivAdressNrEing == 1)
					{
						SB.Append(" Div.Adresse ");

						if (!String.IsNullOrEmpty(oposEingabe.DivAdressNr))
						{
							SB.AppendFormat(CultureInfo.CurrentCulture, "\"{0}\"", oposEingabe.DivAdressNr);
						}
						else
						{
							SB.Append("0");
						}
					}

					if (oposEingabe.SachverhaltEing == 1 &&
					   oposEingabe.Sachverhalt != null && oposEingabe.Sachverhalt != 0)
					{
						SB.AppendFormat(CultureInfo.CurrentCulture, " Sachverhalt {0}", oposEingabe.Sachverhalt.Value.ToString(CultureInfo.CurrentCulture));
					}

					if (oposEingabe.Zinssperre != 0)
					{
						SB.AppendFormat(CultureInfo.CurrentCulture, " Zinssperre {0}", oposEingabe.Zinssperre.ToString(CultureInfo.CurrentCulture));
					}

					// Both Forderungsart and Jahr depend on mpdFordArtUnterstuetzen. Forderungsart
					// writes empty quotes when its value is empty, while Jahr is left out when
					// null or 0.
					if (this.mpdFordArtUnterstuetzen == true && oposEingabe.ForderungsartEing == 1)
					{
						SB.Append(" Forderungsart \"");

						if (!String.IsNullOrEmpty(oposEingabe.Forderungsart))
						{
							SB.Append(AlphanumConverter.ToUIFormat(oposEingabe.Forderungsart));
						}

						SB.Append("\"");
					}

					if (this.mpdFordArtUnterstuetzen == true && oposEingabe.VeranlagungsJahr != null && oposEingabe.VeranlagungsJahr != 0)
					{
						SB.AppendFormat(CultureInfo.CurrentCulture, " Jahr {0}", oposEingabe.VeranlagungsJahr.Value.ToString(CultureInfo.CurrentCulture));
					}

					// Zugehoerige Fälligkeit
					if (this.mpdAusglRnrFaelligkeit == true &&
						oposEingabe.ZugFaelligkeitEing == 1 &&
						oposEingabe.ZugFaelligkeit != null)
					{
						// Needs mpdAusglRnrFaelligkeit, its input flag and a due date; the invoice
						// number comes from the booking record's Belegnummer, not from the open
						// item.
						SB.AppendFormat(CultureInfo.CurrentCulture,
							" Zug.Re.Nr. \"{0}\" Zug.Fälligkeit {1}", 
							BelegnummerConverter.ToUIFormat(belegsatz.Belegnummer),
							ZiConverterHelper.DateTimeToString(oposEingabe.ZugFaelligkeit.Value));
					}

					// With no part set, no D_Opos record is made; Postensperre 1 and Zinssperre 2
					// alone give Zahlweise "9" Zinssperre 2.
					if (SB.Length > 0)
					{
						createZusatzinfo(CreateKeyParams(oposEingabe), "D_Opos", SB.ToString().Trim());
					}
				}
			}
		}


		private void export_D_Beleglink(IBelegVerweis belegverweis)
		{
			// Only Dokumentenmanager links carrying both a link and a source system are written,
			// as the source system followed by the quoted link.
			if (belegverweis.Verweisart == (byte)VerweisartEnum.Dokumentenmanager
				&& !String.IsNullOrEmpty(belegverweis.Beleglink)
				&& !String.IsNullOrEmpty(belegverweis.Quellsystem))
			{
				string beleglink = string.Format(CultureInfo.CurrentCulture, "{0} \"{1}\"",
					belegverweis.Quellsystem,
					belegverweis.Beleglink);

				createZusatzinfo(CreateKeyParams(belegverweis), "D_Beleglink", beleglink);
			}
		}


		private void export_D_Kasse(IBelegVerweis belegverweis)
		{
			if (belegverweis.Verweisart == (byte)VerweisartEnum.ElektronischerKassenbeleg)
			{
				IElektrKassenbeleg elektrKassenbeleg = null;

				// The first candidate with the same Belegverweisidentifikator is used, and any
				// further ones are ignored.
				foreach(IElektrKassenbeleg temp in elektrKassenbelegEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
				{
					if (temp.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator)
					{
						elektrKassenbeleg = temp;
						break;
					}
				}

				if (elektrKassenbeleg != null)
				{
					// The receipt date always opens the text, so every linked cash receipt yields
					// a D_Kasse record even when all other fields are empty.
					StringBuilder sb = new StringBuilder(string.Format(CultureInfo.CurrentCulture, " Datum {0}",
						ZiConverterHelper.DateTimeToString(elektrKassenbeleg.Belegdatum)));

					if (elektrKassenbeleg.Endbestandsdatum != null)
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " EBDatum {0}",
						ZiConverterHelper.DateTimeToString(elektrKassenbeleg.Endbestandsdatum.Value));
					}

					// Turnover and the opening and closing balances are written only when a
					// currency is set, because each amount is formatted together with that
					// currency.
					if (!string.IsNullOrEmpty(elektrKassenbeleg.Waehrung))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Umsatz {0}",
						ZiConverterHelper.WaehrungToString(elektrKassenbeleg.Umsatz, elektrKassenbeleg.Waehrung));

						if (elektrKassenbeleg.Anfangsbestand != null)
						{
							sb.AppendFormat(CultureInfo.CurrentCulture, " AB {0}",
							ZiConverterHelper.WaehrungToString(elektrKassenbeleg.Anfangsbestand.Value, elektrKassenbeleg.Waehrung));
						}

						if (elektrKassenbeleg.Endbestand != null)
						{
							sb.AppendFormat(CultureInfo.CurrentCulture, " EB {0}",
							ZiConverterHelper.WaehrungToString(elektrKassenbeleg.Endbestand.Value, elektrKassenbeleg.Waehrung));
						}
					}

					if (!string.IsNullOrEmpty(elektrKassenbeleg.Rechnungsnummer))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Re.Nr. \"{0}\"", elektrKassenbeleg.Rechnungsnummer);
					}

					if (!string.IsNullOrEmpty(elektrKassenbeleg.Belegfeld2))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Bel.Nr. \"{0}\"", elektrKassenbeleg.Belegfeld2);
					}

					// A Skonto of 0 or less is left out.
					if (elektrKassenbeleg.Skonto > 0)
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Skonto {0}",
							ZiConverterHelper.DecimalToString(elektrKassenbeleg.Skonto));
					}

					if (!string.IsNullOrEmpty(elektrKassenbeleg.Buchungstext))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Text \"{0}\"", elektrKassenbeleg.Buchungstext);
					}

					if (elektrKassenbeleg.Steuersatz != null)
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Steuer {0}",
							ZiConverterHelper.DecimalToString(elektrKassenbeleg.Steuersatz.Value));
					}

					// Trim removes the leading space that every part starts with.
					createZusatzinfo(CreateKeyParams(belegverweis), "D_Kasse", sb.ToString().Trim());
				}
			}
		}


		private void export_D_Kontoauszug(IBelegVerweis belegverweis)
		{
			if (belegverweis.Verweisart == (byte)VerweisartEnum.Kontoauszug)
			{
				IElektrKontoauszug elektrKontoauszug = null;

				foreach (IElektrKontoauszug temp in elKontoauszugEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
				{
					if (temp.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator)
					{
						elektrKontoauszug = temp;
						break;
					}
				}


				if (elektrKontoauszug != null)
				{
					// Verwendungszweck in D_KontoauszugText
					if (!string.IsNullOrEmpty(elektrKontoauszug.Verwendungszweck))
					{
						// The purpose text is split by SplittToLength with false as second
						// argument; only the first two pieces become records, and any further
						// piece is not exported.
						string[] verwendungszwecke = ZiConverterHelper.SplittToLength(elektrKontoauszug.Verwendungszweck, false);

						if(verwendungszwecke != null)
						{
							// D_KontoauszugText
							createZusatzinfo(CreateKeyParams(belegverweis), "D_KontoauszugText", verwendungszwecke[0]);

							// ggf D_KontoauszugText2
							if (verwendungszwecke.Length > 1)
							{
								createZusatzinfo(CreateKeyParams(belegverweis), "D_KontoauszugText2", verwendungszwecke[1]);
							}
						}
					}

					// The booking date is always written first, so this text is never empty.
					StringBuilder sb = new StringBuilder();

					// Buchungsdatum in D_KontoauszugDaten
					sb.AppendFormat(CultureInfo.CurrentCulture, " Bu.Tag {0}",
						ZiConverterHelper.DateTimeToString(elektrKontoauszug.Buchungsdatum));

					// A Valutadatum of 0 or less leaves the value date out; otherwise
					// JJJJmmttToString formats the integer.
					if (elektrKontoauszug.Valutadatum > 0)
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Valuta {0}",
						ZiConverterHelper.JJJJmmttToString(elektrKontoauszug.Valutadatum));
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.WaehrungUmsatz))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Umsatz {0}",
						ZiConverterHelper.WaehrungToString(elektrKontoauszug.Umsatz, elektrKontoauszug.WaehrungUmsatz));
					}

					// Opening and closing balances each need their own currency and a value, while
					// the turnover needs only its currency.
					if (!string.IsNullOrEmpty(elektrKontoauszug.WaehrungAnfangsbestand) && (elektrKontoauszug.Anfangsbestand != null))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " AB {0}",
						ZiConverterHelper.WaehrungToString(elektrKontoauszug.Anfangsbestand.Value, elektrKontoauszug.WaehrungAnfangsbestand));
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.WaehrungEndbestand) && (elektrKontoauszug.Endbestand != null))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " EB {0}",
						ZiConverterHelper.WaehrungToString(elektrKontoauszug.Endbestand.Value, elektrKontoauszug.WaehrungEndbestand));
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.Geschaeftspartnername))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Gesch.partner \"{0}\"", elektrKontoauszug.Geschaeftspartnername);
					}

					if (elektrKontoauszug.GeschaeftspartnerBlz > 0)
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " BLZ {0}", elektrKontoauszug.GeschaeftspartnerBlz.ToString(CultureInfo.CurrentCulture));
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.GeschaeftspartnerKtoNr))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Konto \"{0}\"", elektrKontoauszug.GeschaeftspartnerKtoNr);
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.Geschaeftsvorgangscode))
					{
						// The business transaction code is written twice, once as stored and once
						// translated by ConvertGvCode2Gv.
						sb.AppendFormat(CultureInfo.CurrentCulture, " GVCode \"{0}\" GV \"{1}\"",
							elektrKontoauszug.Geschaeftsvorgangscode,
							ZiConverterHelper.ConvertGvCode2Gv(elektrKontoauszug.Geschaeftsvorgangscode));
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.Primanotennummer))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " PN \"{0}\"",
							elektrKontoauszug.Primanotennummer);
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.Kundenreferenz))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Kd.Ref. \"{0}\"",
							elektrKontoauszug.Kundenreferenz);
					}

					if (!string.IsNullOrEmpty(elektrKontoauszug.Bankbuchungstext))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Text \"{0}\"", elektrKontoauszug.Bankbuchungstext);
					}

					// This split passes true as second argument, unlike the purpose text. Up to
					// three pieces become D_KontoauszugDaten, D_KontoauszugDaten2 and
					// D_KontoauszugDaten3, and any further piece is not exported.
					string[] trimmerTextData = ZiConverterHelper.SplittToLength(sb.ToString(), true);

					// D_KontoauszugDaten
					if (sb.ToString() != null)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_KontoauszugDaten", trimmerTextData[0]);
					}

					// Falls nötig: D_KontoauszugDaten2
					if (trimmerTextData.Length > 1)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_KontoauszugDaten2", trimmerTextData[1]);
					}

					// Falls nötig: D_KontoauszugDaten3
					if (trimmerTextData.Length > 2)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_KontoauszugDaten3", trimmerTextData[2]);
					}
				}
			}
		}


		private void export_D_Rechnung(IBelegVerweis belegverweis)
		{
			if (belegverweis.Verweisart == (byte)VerweisartEnum.ElektronischerRechnungsbeleg)
			{
				IElektrRechnungsbeleg elektrRechnungsbeleg = null;

				foreach (IElektrRechnungsbeleg temp in elektrRechnungsbelegEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
				{
					if (temp.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator)
					{
						elektrRechnungsbeleg = temp;
						break;
					}
				}

				if (elektrRechnungsbeleg != null)
				{
					// The invoice date always opens the first text, so each linked invoice yields
					// a D_Rechnung record.
					StringBuilder sb = new StringBuilder(string.Format(CultureInfo.CurrentCulture, " Datum {0}",
						ZiConverterHelper.DateTimeToString(elektrRechnungsbeleg.Rechnungsdatum)));

					if (!string.IsNullOrEmpty(elektrRechnungsbeleg.Belegart))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Art \"{0}\"", elektrRechnungsbeleg.Belegart);
					}

					if (!string.IsNullOrEmpty(elektrRechnungsbeleg.Waehrung))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Umsatz {0}",
							ZiConverterHelper.WaehrungToString(elektrRechnungsbeleg.GesamtbetragBrutto, elektrRechnungsbeleg.Waehrung));
					}

					if (!string.IsNullOrEmpty(elektrRechnungsbeleg.Kundennummer))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Kd.Nr. \"{0}\"", elektrRechnungsbeleg.Kundennummer);
					}

					if (!string.IsNullOrEmpty(elektrRechnungsbeleg.Rechnungsnummer))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Re.Nr. \"{0}\"", elektrRechnungsbeleg.Rechnungsnummer);
					}

					if (!string.IsNullOrEmpty(elektrRechnungsbeleg.Name))
					{
						sb.AppendFormat(CultureInfo.CurrentCulture, " Name \"{0}\"", elektrRechnungsbeleg.Name);
					}

					// Every tax line with the same identifier and a set rate is appended and
					// numbered by its own ZaehlerSteuerposition, as 1.Steuer with the rate and
					// 1.Netto with the net amount. Amounts use the invoice's currency, and lines
					// without a rate are skipped.
					foreach(IElektrSteuerposition elektrSteuerposition in elektrSteuerpositionEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
					{
						if (elektrSteuerposition.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator
							&& elektrSteuerposition.Steuersatz != null)
						{
							sb.AppendFormat(CultureInfo.CurrentCulture, " {0}.Steuer {1} {2}.Netto {3}",
								elektrSteuerposition.ZaehlerSteuerposition.ToString(CultureInfo.CurrentCulture),
								ZiConverterHelper.DecimalToString(elektrSteuerposition.Steuersatz.Value),
								elektrSteuerposition.ZaehlerSteuerposition.ToString(CultureInfo.CurrentCulture),
								ZiConverterHelper.WaehrungToString(elektrSteuerposition.PositionsbetragNetto, elektrRechnungsbeleg.Waehrung));
						}
					}

					// The header and tax text is exported in at most two pieces, D_Rechnung and
					// D_Rechnung2.
					string[] trimmedArtikelData = ZiConverterHelper.SplittToLength(sb.ToString(), true);

					// D_Rechnung
					if (trimmedArtikelData != null)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_Rechnung", trimmedArtikelData[0]);
					}

					// ggf D_Rechnung2
					if (trimmedArtikelData.Length > 1)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_Rechnung2", trimmedArtikelData[1]);
					}

					// A second text starts with the invoice's position count, so D_RechPositionen
					// is written even when no matching positions are found.
					sb = new StringBuilder(string.Format(CultureInfo.CurrentCulture, " Pos. {0}",
						elektrRechnungsbeleg.AnzahlRechnungspositionen.ToString(CultureInfo.CurrentCulture)));

					foreach(IElektrRechnungsposition elektrRechnungsposition in elektrRechnungspositionEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
					{
						if(elektrRechnungsposition.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator)
						{
							// Each position writes article, net, gross and quantity, all prefixed
							// with its ZaehlerRechnungsposition; both amounts are formatted in the
							// invoice's currency.
							sb.AppendFormat(CultureInfo.CurrentCulture, " {0}.Artikel \"{1}\" {2}.Netto {3} {4}.Brutto {5} {6}.Menge \"{7}\"", 
								elektrRechnungsposition.ZaehlerRechnungsposition.ToString(CultureInfo.CurrentCulture),
								elektrRechnungsposition.Artikelbezeichnung,
								elektrRechnungsposition.ZaehlerRechnungsposition.ToString(CultureInfo.CurrentCulture),
								ZiConverterHelper.WaehrungToString(elektrRechnungsposition.PositionsbetragNetto, elektrRechnungsbeleg.Waehrung),
								elektrRechnungsposition.ZaehlerRechnungsposition.ToString(CultureInfo.CurrentCulture),
								ZiConverterHelper.WaehrungToString(elektrRechnungsposition.PositionsbetragBrutto, elektrRechnungsbeleg.Waehrung),
								elektrRechnungsposition.ZaehlerRechnungsposition.ToString(CultureInfo.CurrentCulture),
								elektrRechnungsposition.Menge);

							// The position's tax rate follows only when it is set.
							if(elektrRechnungsposition.Steuersatz != null)
							{
								sb.AppendFormat(CultureInfo.CurrentCulture, " {0}.Steuer {1}", 
									elektrRechnungsposition.ZaehlerRechnungsposition.ToString(CultureInfo.CurrentCulture),
									ZiConverterHelper.DecimalToString(elektrRechnungsposition.Steuersatz.Value));
							}
						}
					}

					// Up to seven pieces become D_RechPositionen through D_RechPositionen7; pieces
					// after the seventh are not exported.
					string[] artikelSplittet = ZiConverterHelper.SplittToLength(sb.ToString(), true);

					if (artikelSplittet != null)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen", artikelSplittet[0]);
					}

					if (artikelSplittet.Length > 1)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen2", artikelSplittet[1]);
					}

					if (artikelSplittet.Length > 2)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen3", artikelSplittet[2]);
					}

					if (artikelSplittet.Length > 3)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen4", artikelSplittet[3]);
					}

					if (artikelSplittet.Length > 4)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen5", artikelSplittet[4]);
					}

					if (artikelSplittet.Length > 5)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen6", artikelSplittet[5]);
					}

					if (artikelSplittet.Length > 6)
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_RechPositionen7", artikelSplittet[6]);
					}
				}
			}
		}


		private void export_D_Zahlungssatz(IBelegVerweis belegverweis)
		{
			if (belegverweis.Verweisart == (byte)VerweisartEnum.ElektronischerZahlsatz)
			{
				IElektrZahlsatz elektrZahlsatz = null;

				foreach (IElektrZahlsatz temp in elektrZahlsatzEnumeratorList.Get(belegverweis.BelegverweisIdentifikator, 0))
				{
					if (temp.Belegverweisidentifikator == belegverweis.BelegverweisIdentifikator)
					{
						elektrZahlsatz = temp;
						break;
					}
				}

				if (elektrZahlsatz != null)
				{
					// Verwendungszweck in D_ZahlungssatzText
					if (!string.IsNullOrEmpty(elektrZahlsatz.Verwendungszweck))
					{
						// As with bank statements, the purpose text is split and at most two
						// pieces are exported.
						string[] verwendungszwecke = ZiConverterHelper.SplittToLength(elektrZahlsatz.Verwendungszweck, false);

						if(verwendungszwecke != null)
						{
							// D_ZahlungssatzText
							createZusatzinfo(CreateKeyParams(belegverweis), "D_ZahlungssatzText", verwendungszwecke[0]);

							// ggf D_ZahlungssatzText2
							if (verwendungszwecke.Length > 1)
							{
								createZusatzinfo(CreateKeyParams(belegverweis), "D_ZahlungssatzText2", verwendungszwecke[1]);
							}
						}
					}

					// Unlike the other builders, this text is neither split nor trimmed, so when
					// any part is set it starts with a space.
					string trimmerTextData = string.Empty;

					if (!string.IsNullOrEmpty(elektrZahlsatz.Waehrung))
					{
						trimmerTextData += string.Format(CultureInfo.CurrentCulture, " Umsatz {0}",
							ZiConverterHelper.WaehrungToString(elektrZahlsatz.Umsatz, elektrZahlsatz.Waehrung));
					}

					if (!string.IsNullOrEmpty(elektrZahlsatz.Geschaeftspartnername))
					{
						trimmerTextData += string.Format(CultureInfo.CurrentCulture, " Gesch.partner \"{0}\"", elektrZahlsatz.Geschaeftspartnername);
					}

					if (elektrZahlsatz.GeschaeftspartnerBlz > 0)
					{
						trimmerTextData += string.Format(CultureInfo.CurrentCulture, " BLZ {0}", elektrZahlsatz.GeschaeftspartnerBlz.ToString(CultureInfo.CurrentCulture));
					}

					if (!string.IsNullOrEmpty(elektrZahlsatz.GeschaeftspartnerKtoNr))
					{
						// The account number is written without quotes here, unlike in
						// D_KontoauszugDaten.
						trimmerTextData += string.Format(CultureInfo.CurrentCulture, " Konto {0}", elektrZahlsatz.GeschaeftspartnerKtoNr);
					}

					if (!string.IsNullOrEmpty(elektrZahlsatz.Geschaeftsvorgangscode))
					{
						trimmerTextData += string.Format(CultureInfo.CurrentCulture, " GVCode \"{0}\" GV \"{1}\"",
							elektrZahlsatz.Geschaeftsvorgangscode,
							ZiConverterHelper.ConvertGvCode2Gv(elektrZahlsatz.Geschaeftsvorgangscode));
					}

					// A D_ZahlungssatzDaten record is written only when at least one of the fields
					// above is set.
					if (!string.IsNullOrEmpty(trimmerTextData))
					{
						createZusatzinfo(CreateKeyParams(belegverweis), "D_ZahlungssatzDaten", trimmerTextData);
					}
				}
			}
		}


		private void export_D_Zabil(IBelegsatz belegsatz)
		{
			if (belegsatz != null)
			{
				IZabilErweiterung zabilErweiterung = null;

				// Only the first extension with the same Stapel and Beleg is used; split counters
				// are not compared, so every split of one document reads the same extension.
				foreach(IZabilErweiterung temp in zabilErweiterungEnumeratorList.Get(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator))
				{
					if(temp.Stapelidentifikator == belegsatz.Stapelidentifikator
						&& temp.Belegidentifikator == belegsatz.Belegidentifikator)
					{
						zabilErweiterung = temp;
						break;
					}
				}

				if (zabilErweiterung != null)
				{
					string zabil = string.Empty;

					// All checks must pass or nothing is written. The import/export code must be
					// IM or EX in any case, and Land exactly two characters. Dienstleistung must
					// print as four characters, so 1234 passes and 123 fails, and Wert must lie
					// below the fixed bound.
					if (!string.IsNullOrEmpty(zabilErweiterung.ImportExportKz)
						&& (zabilErweiterung.ImportExportKz.ToUpper(CultureInfo.CurrentCulture) == "IM"
							|| zabilErweiterung.ImportExportKz.ToUpper(CultureInfo.CurrentCulture) == "EX")
						&& !string.IsNullOrEmpty(zabilErweiterung.Land) 
						&& zabilErweiterung.Land.Length == 2
					    && zabilErweiterung.Dienstleistung.ToString(CultureInfo.CurrentCulture).Length == 4
						&& zabilErweiterung.Wert < 100000000000.00M)
					{
						// Codes are upper-cased and Wert gets grouping and two decimals in the
						// current culture; im, 1234, at and 1234.5 give IM 1234 AT 1.234,50 under
						// a German culture.
						zabil = string.Format(CultureInfo.CurrentCulture, "{0} {1} {2} {3:##,###,###,##0.00}",
							zabilErweiterung.ImportExportKz.ToUpper(CultureInfo.CurrentCulture),
							zabilErweiterung.Dienstleistung, 
							zabilErweiterung.Land.ToUpper(CultureInfo.CurrentCulture), 
							zabilErweiterung.Wert);
					}

					if (!String.IsNullOrEmpty(zabil))
					{
						createZusatzinfo(CreateKeyParams(belegsatz), "D_ZABIL", zabil);
					}
				}
			}
		}


		/// <summary>
		/// Returns the first BelegVerweis matching the record's Stapel, Beleg and split counter and
		/// the given Verweisart, or null when there is none.
		/// </summary>
		private IBelegVerweis GetCurrentBelegverweis(IBelegsatz belegsatz, short verweisart)
		{
			IBelegVerweis returnValue = null;

			foreach (IBelegVerweis bv in belegVerweisEnumeratorList.Get(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator))
			{
				if (bv.Stapelidentifikator == belegsatz.Stapelidentifikator &&
					bv.Belegidentifikator == belegsatz.Belegidentifikator &&
					bv.Splittsatzzaehler == belegsatz.Splittsatzzaehler &&
					bv.Verweisart == verweisart)
				{
					returnValue = bv;
					break;
				}
			}

			return returnValue;
		}
		
		
		/// <summary>
		/// Booking-level attributes are keyed by Stapel and Beleg only; the split counter,
		/// follow-up counter, account role and the other fields stay 0, so all splits of one
		/// document share a key.
		/// </summary>
		private KeyParams CreateKeyParams(IBelegsatz belegsatz)
		{
			KeyParams key = new KeyParams();
			key.SetKeyEbene1(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator);

			return key;
		}


		private KeyParams CreateKeyParams(IStandardErweiterung standardErweiterung)
		{
			KeyParams key = new KeyParams();
			key.SetKeyEbene1(standardErweiterung.Stapelidentifikator, standardErweiterung.Belegidentifikator);

			return key;
		}

		private KeyParams CreateKeyParams(IOposEingabe oposEingabe)
		{
			KeyParams key = new KeyParams();
			key.SetKeyEbene1(oposEingabe.Stapelidentifikator, oposEingabe.Belegidentifikator);

			return key;
		}


		/// <summary>
		/// Document-link attributes also carry the split counter, so their keys differ per split.
		/// </summary>
		private KeyParams CreateKeyParams(IBelegVerweis belegverweis)
		{
			KeyParams key = new KeyParams();
			key.SetKeyEbene2(belegverweis.Stapelidentifikator, belegverweis.Belegidentifikator, belegverweis.Splittsatzzaehler);

			return key;
		}


		private void createZusatzinfo(KeyParams keyParams, string name, string inhalt)
		{
			// The record is created by ziReturnList so that it has that list's element type, but
			// it goes into ziTempList first.
			IZusatzattributOhneTyp Zi = ziReturnList.NewZusatzattributOhneTyp();

			Zi.Stapelidentifikator = keyParams.Stapelidentifikator;
			Zi.Belegidentifikator = keyParams.Belegidentifikator;
			Zi.Erfassungsebene = keyParams.Erfassungsebene;
			Zi.Splittsatzzaehler = keyParams.Splittsatzzaehler;
			Zi.Folgebuchungszaehler = keyParams.Folgebuchungszaehler;
			Zi.Kontorolle = keyParams.Kontorolle;
			Zi.Kontobewegungstyp = keyParams.Kontobewegungstyp;
			Zi.Erweiterungszaehler = keyParams.Erweiterungszaehler;

			Zi.Zusatzattributname = name;
			Zi.Zusatzattributinhalt = inhalt;

			ziTempList.Add(Zi);
		}


		/// <summary>
		/// Counters are assigned only when AddZiZaehler is set; otherwise each
		/// Zusatzattributzaehler stays as created.
		/// </summary>
		private void SetZiZaehler()
		{
			//not needed if ZI-export was not initiated for Zaehler
			if (param.AddZiZaehler == false)
			{
				return;
			}

			KeyParams keyParam = new KeyParams();

			foreach (IZusatzattributOhneTyp Zi in ziTempList)
			{
				// The key takes Stapel, Beleg, split and follow-up counters, account role and
				// movement type, with Erweiterungszaehler 0 and Erfassungsebene Hauptbuch.
				// Existing counters are therefore found only when all eight fields agree. This
				// runs after SortZiList, so counters rise in sorted order.
				keyParam.SetKeyEbene3(Zi.Stapelidentifikator, Zi.Belegidentifikator, Zi.Splittsatzzaehler, Zi.Folgebuchungszaehler, Zi.Kontorolle, Zi.Kontobewegungstyp);

				Zi.Zusatzattributzaehler = GetNextZiZaehler(keyParam);
			}
		}


		/// <summary>
		/// Returns one more than the highest counter stored for the key and stores the new value; a
		/// key not seen before starts at 1. Existing counters 1 and 3 under one key give new
		/// records 4 and 5, while a fresh key gives 1 and then 2.
		/// </summary>
		private short GetNextZiZaehler(KeyParams keyParams)
		{
			if (zusatzattributzaehlerDictionary.ContainsKey(keyParams))
			{
				// In an unchecked context the short cast wraps past 32767.
				return zusatzattributzaehlerDictionary[keyParams] = (short)(zusatzattributzaehlerDictionary[keyParams] + 1);
			}
			else
			{
				zusatzattributzaehlerDictionary.Add(keyParams, 1);
				return 1;
			}
		}


		private void BuildZiZaehlerDictionary()
		{
			KeyParams currentKey;
			short currentValue;

			// Reads every existing record and keeps the highest Zusatzattributzaehler per key of
			// eight fields; repeated keys only raise the stored maximum.
			foreach (IZusatzattributOhneTyp Zi in zusatzInfoList)
			{
				currentKey = new KeyParams();
				currentKey.Stapelidentifikator = Zi.Stapelidentifikator;
				currentKey.Belegidentifikator = Zi.Belegidentifikator;
				currentKey.Erfassungsebene = Zi.Erfassungsebene;
				currentKey.Erweiterungszaehler = Zi.Erweiterungszaehler;
				currentKey.Folgebuchungszaehler = Zi.Folgebuchungszaehler;
				currentKey.Kontobewegungstyp = Zi.Kontobewegungstyp;
				currentKey.Kontorolle = Zi.Kontorolle;
				currentKey.Splittsatzzaehler = Zi.Splittsatzzaehler;

				if (zusatzattributzaehlerDictionary.ContainsKey(currentKey))
				{
					currentValue = zusatzattributzaehlerDictionary[currentKey];
					zusatzattributzaehlerDictionary[currentKey] = Math.Max(currentValue, Zi.Zusatzattributzaehler);
				}
				else
				{
					zusatzattributzaehlerDictionary.Add(currentKey, Zi.Zusatzattributzaehler);
				}
			}
		}


		private void SortZiList()
		{
			ziTempList.Sort(ziSortComparison);
		}

		private void SortBelegverweisCache()
		{
			belegverweisList.Sort(belegverweisSortComparison);
		}


		private void CacheBelegverweis(IBelegsatz belegsatz)
		{
			// Appends every BelegVerweis under the record's Stapel and Beleg pair that is not yet
			// cached, so each is cached once.
			foreach (IBelegVerweis bv in belegVerweisEnumeratorList.Get(belegsatz.Stapelidentifikator, belegsatz.Belegidentifikator))
			{
				if (cachedBelegverweise.Add(bv))
				{
					belegverweisList.Add(bv);
				}
			}
		}


		#region IDisposable implementation

		public void Dispose()
		{
			// Disposes the result list through whichever of the two concrete types the constructor
			// created, then drops the references to it and to the temporary lists.
			if(ziReturnList != null)
			{
				if (ziReturnList is ZusatzattributOhneTypList)
				{
					((ZusatzattributOhneTypList)ziReturnList).Dispose();
				}
				else if (ziReturnList is ZusatzattributOhneTypSmartList)
				{
					((ZusatzattributOhneTypSmartList)ziReturnList).Dispose();
				}

				ziReturnList = null;
			}

			if (ziTempList != null)
			{
				ziTempList.Clear();
				ziTempList = null;
			}

			if (zusatzInfoList != null)
			{
				zusatzInfoList = null;
			}
		}

		#endregion

		/// <summary>
		/// Mutable key for attribute records. The SetKey methods reset every field before filling
		/// their own, and equality and hashing cover all eight fields, so two keys match only field
		/// for field.
		/// </summary>
		internal class KeyParams
		{
			internal int Stapelidentifikator;
			internal int Belegidentifikator;
			internal short Erfassungsebene;
			internal short Splittsatzzaehler;
			internal short Folgebuchungszaehler;
			internal byte Kontorolle;
			internal byte Kontobewegungstyp;
			internal short Erweiterungszaehler;

			public KeyParams()
			{
				this.Clear();
			}

			public void Clear()
			{
				Stapelidentifikator = 0;
				Belegidentifikator = 0;

				//erfassungsebene is fix
				Erfassungsebene = (byte)ErfassungsebeneTypEnum.Hauptbuch;
				Splittsatzzaehler = 0;
				Folgebuchungszaehler = 0;
				Kontorolle = 0;
				Kontobewegungstyp = 0;
				Erweiterungszaehler = 0;
			}

			/// <summary>
			/// Fills only the two document identifiers, the shape used for booking-level
			/// attributes.
			/// </summary>
			public void SetKeyEbene1(int stapelid, int belegid)
			{
				this.Clear();

				Stapelidentifikator = stapelid;
				Belegidentifikator = belegid;

				//erfassungsebene is fix
				Erfassungsebene = (byte)ErfassungsebeneTypEnum.Hauptbuch;
			}

			public void SetKeyEbene2(int stapelid, int belegid, short splittzl)
			{
				this.Clear();

				Stapelidentifikator = stapelid;
				Belegidentifikator = belegid;

				//erfassungsebene is fix
				Erfassungsebene = (byte)ErfassungsebeneTypEnum.Hauptbuch;
				Splittsatzzaehler = splittzl;
			}

			/// <summary>
			/// Fills every field except Erweiterungszaehler, which stays 0; SetZiZaehler uses this
			/// shape to look up counters.
			/// </summary>
			public void SetKeyEbene3(int stapelid, int belegid, short splittzl, short fobuzl, byte ktorolle, byte ktobewtyp)
			{
				this.Clear();

				Stapelidentifikator = stapelid;
				Belegidentifikator = belegid;

				//erfassungsebene is fix
				Erfassungsebene = (byte)ErfassungsebeneTypEnum.Hauptbuch;
				Splittsatzzaehler = splittzl;
				Folgebuchungszaehler = fobuzl;
				Kontorolle = ktorolle;
				Kontobewegungstyp = ktobewtyp;
			}


			public override int GetHashCode()
			{
				// Starts at 23 and folds in each field as hash times 17 plus the field's hash.
				// With Stapelidentifikator 1 and Belegidentifikator 2 the first steps give 23 * 17
				// + 1 = 392 and 392 * 17 + 2 = 6666, and overflow wraps in an unchecked context.
				int hash = 23;

				hash = hash * 17 + Stapelidentifikator.GetHashCode();
				hash = hash * 17 + Belegidentifikator.GetHashCode();
				hash = hash * 17 + Erfassungsebene.GetHashCode();
				hash = hash * 17 + Splittsatzzaehler.GetHashCode();
				hash = hash * 17 + Folgebuchungszaehler.GetHashCode();
				hash = hash * 17 + Kontorolle.GetHashCode();
				hash = hash * 17 + Kontobewegungstyp.GetHashCode();
				hash = hash * 17 + Erweiterungszaehler.GetHashCode();

				return hash;
			}

			public override bool Equals(object obj)
			{
				// Anything that is not a KeyParams, including null, compares unequal.
				KeyParams keyParams = obj as KeyParams;

				if (keyParams == null)
				{
					return false;
				}

				return Belegidentifikator == keyParams.Belegidentifikator
					&& Erfassungsebene == keyParams.Erfassungsebene
					&& Erweiterungszaehler == keyParams.Erweiterungszaehler
					&& Folgebuchungszaehler == keyParams.Folgebuchungszaehler
					&& Kontobewegungstyp == keyParams.Kontobewegungstyp
					&& Kontorolle == keyParams.Kontorolle
					&& Splittsatzzaehler == keyParams.Splittsatzzaehler
					&& Stapelidentifikator == keyParams.Stapelidentifikator;
			}
		}

		#endregion
	}
}
