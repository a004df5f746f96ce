/*
 * Converts booking data in both directions between the accounting application's records and the
 * booking service's types, and turns the service's results into validation messages.
 * ToBuchungsContext derives mode and phase from the machine type and the booking state.
 * ToIrwBuchungsStapel and ToIrwBuchung build service objects from a batch and from the first split
 * and first voucher row of a transfer voucher, using private helpers for account movements, extra
 * attributes, document links, open-item input and net turnover. ToTransferStapel goes the other
 * way: it fills a fresh data object from the data service with one shared id and fixed batch
 * defaults. All members are static and share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TORDEREL.Kommunal.BuchungsService.Interface.Data;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TorderelKommunal
{
	/// <summary>
	/// Klasse fuer Buchungsservice-Typ-Konvertierungen.
	/// </summary>
	public class TorderelKommunalConverter
	{
		#region Fachklassen-Konvertierungen

		/// <summary>
		/// Erstellt ein Context-Objekt von IRW-Core-Typ.
		/// </summary>
		/// <param name="buchenParameter">Die BuchenParameter mit den Buchungsparametern.</param>
		/// <returns>Context-Objekt.</returns>
		public static BuchungsContext ToBuchungsContext(BuchenParameter buchenParameter)
		{
			// Mode and phase are derived separately from the same two values; ToBuchungsMode and
			// ToBuchungsPhase hold the mapping rules.
			return new BuchungsContext()
			{
				Mode = ToBuchungsMode(buchenParameter.BuchMBState, buchenParameter.BuchMaschineTyp),
				Phase = ToBuchungsPhase(buchenParameter.BuchMBState, buchenParameter.BuchMaschineTyp)
			};
		}

		/// <summary>
		/// Erstellt ein IrwBuchungsStapel-Objekt von IRW-BC-Typ.
		/// </summary>
		/// <param name="stapel">Das Stapel-Objekt mit den Buchungsstapel-Information.</param>
		/// <returns>IRWBuchungsStapel-Objekt.</returns>
		public static IrwBuchungsStapel ToIrwBuchungsStapel(IStapel stapel)
		{
			// Bearbeitungsstatus is always 0 here, whatever the batch holds, and the numeric batch
			// id becomes a string formatted with the current culture.
			return new IrwBuchungsStapel
			{
				Bearbeitungsstatus = 0,
				Bereichsnummer = stapel.Bereichsnummer,
				Buchungstyp = stapel.Buchungstyp,
				HerkunftsKennzeichen = stapel.Herkunftskennzeichen,
				StapelIdentifikator = stapel.Stapelidentifikator.ToString(CultureInfo.CurrentCulture),
				StapelNummer = stapel.Stapelnummer,
				WjMonat = stapel.WjMonat
			};
		}

		/// <summary>
		/// Erstellt ein IrwBuchung-Objekt von IRW-BC-Core.
		/// </summary>
		/// <param name="transferBeleg">Das Beleg-Objekt mit den Buchungsbeleg-Information.</param>
		/// <returns>IrwBuchungBC-Objekt.</returns>
		public static IrwBuchung ToIrwBuchung(Context context, IKontoInformationService kontoinformationService, TransferBeleg transferBeleg)
		{
			IBeleg beleg = transferBeleg.beleg;

			// Only the first split and its first voucher row are read here, so a voucher without
			// at least one of each throws ArgumentOutOfRangeException. Account movements are still
			// collected from every row of that split below.
			IBelegsatz belegSatz = transferBeleg.splittsaetze[0].belegsaetze[0].belegsatz;
			// When no digital reference exists, an empty link object is used, so Beleglink and
			// Quellsystem take that object's defaults.
			IBelegVerweis belegVerweis = GetDigitalerBeleg(transferBeleg.splittsaetze[0].belegVerweise);
			// Never null: when no open-item input is found, an empty one is used, so Forderungsart
			// and the bank numbers still map.
			IOposEingabe oposEingabe = GetOposEingabe(transferBeleg);
			IStandardErweiterung standardErweiterung = transferBeleg.zusatzFelder.standardErweiterung;

			// Several fields turn a zero marker into null. BuSchluessel and the bank numbers
			// become null unless they are greater than 0, and a tax rate stays null when its flag
			// is 0, so KontoKennzSteuersatz 0 with KontoSteuersatz 19 gives a null
			// KontoSteuersatz. Flags stored as 1/0 become booleans that are true only for exactly
			// 1.
			return new IrwBuchung
			{
				BelegSatz = new IrwBelegSatz() 
				{
					Belegdatum = beleg.Belegdatum,
					BelegIdentifikator = beleg.Belegidentifikator,
					BelegKategorie = beleg.Belegkategorie,
					Beleglink = belegVerweis.Beleglink,
					BelegNummer = BelegnummerConverter.ToUIFormat(belegSatz.Belegnummer),
					BelegNummer2 = BelegnummerConverter.ToUIFormat(belegSatz.Belegnummer2),
					BruttoNettoKennzeichen = belegSatz.BruttoNettoKennz.ToString(),
					BuSchluessel = belegSatz.BuSchluessel > 0 ? belegSatz.BuSchluessel : new Nullable<Int16>(),
					EBKennzeichen = beleg.EBKennzeichen == 1,
					Folgebuchungstyp = belegSatz.Folgebuchungstyp,
					Folgebuchungszähler = belegSatz.Folgebuchungszaehler,
					Forderungsart = ForderungsartConverter.ToUIFormat(oposEingabe.Forderungsart),
					Gegenkontonummer = belegSatz.Gegenkontonummer,
					GegenkontoSteuersatz = belegSatz.GegenkontoKennzSteuersatz != 0 ? belegSatz.GegenkontoSteuersatz : new Nullable<decimal>(),
					GpBankNrRW = oposEingabe.GpBankNrRW > 0 ? oposEingabe.GpBankNrRW : new Nullable<Int16>(),
					KennzAufhebungAutomatik = belegSatz.KennzAufhebungAutomatik == 1,
					KennzAufzuteilendeVorsteuer = belegSatz.KennzAufzuteilendeVorsteuer == 1,
					KennzGeneralumkehr = belegSatz.KennzGeneralumkehr == 1,
					KontoBewegungen = Convert(transferBeleg.splittsaetze[0].belegsaetze),
					Kontonummer = belegSatz.Kontonummer,
					KontoSteuersatz = belegSatz.KontoKennzSteuersatz != 0 ? belegSatz.KontoSteuersatz : new Nullable<decimal>(),
					Kost1Kostenstelle = KostenstelleConverter.ToUIFormat(standardErweiterung.Kost1Kostenstelle),
					Kost2Kostenstelle = KostenstelleConverter.ToUIFormat(standardErweiterung.Kost2Kostenstelle),
					LieferUndLeistungsdatum = belegSatz.LieferUndLeistungsdatum,
					ListZusatzInformationen = Convert(transferBeleg.zusatzFelder.zusatzattributeOhneTyp),
					MdtBankNrRW = oposEingabe.MdtBankNrRW > 0 ? oposEingabe.MdtBankNrRW : new Nullable<Int16>(),
					Menge1Einheit = standardErweiterung.Menge1Einheit,
					Menge1Wert = standardErweiterung.Menge1Wert,
					Quellsystem = belegVerweis.Quellsystem,
					SollHabenKennzeichen = belegSatz.SollHabenKennz.ToString(),
					Splittsatzzähler = belegSatz.Splittsatzzaehler,
					Text = belegSatz.Text,
					Umsatz = belegSatz.UmsatzInBasiswaehrung,
					UmsatzNetto = DetermineNettoUmsatz(context, kontoinformationService, belegSatz),
					Umsatzsteuerschluesselnummer = belegSatz.Umsatzsteuerschluesselnummer
				}
			};
		}

		/// <summary>
		/// Konvertiert ein BuchungsResult in eine ValidationResultCollection.
		/// </summary>
		/// <param name="validationManager">Ein ValidationManager, ueber den elementspezifische ValidationResultCollection-Objekte von der BL angefordert werden koennen.</param>
		/// <param name="buchungsResult">Das bereits erfolgte BuchungsResult aus den Stapel und MB Pruefungen.</param>
		/// <returns>ValidationResultCollection-Objekt.</returns>
		public static IValidationResultCollection Convert(IValidationManager validationManager, BuchungsResult buchungsResult)
		{
			// Passing 0 for both ids means no ids are attached and, when there are no details, no
			// result is created at all.
			return Convert(validationManager, buchungsResult, 0, 0);
		}

		/// <summary>
		/// Konvertiert und prüft ein BuchungsResult.
		/// </summary>
		/// <param name="validationManager">Ein ValidationManager, ueber den elementspezifische ValidationResultCollection-Objekte von der BL angefordert werden koennen.</param>
		/// <param name="buchungsResult">Das bereits erfolgte BuchungsResult aus den Stapel und MB Pruefungen.</param>
		/// <param name="stapelId">Stapelidentifikator.</param>
		/// <param name="belegId">Belegidentifikator.</param>
		/// <returns></returns>
		public static IValidationResultCollection Convert(IValidationManager validationManager, BuchungsResult buchungsResult, Int32 stapelId, Int32 belegId)
		{
			// Each result detail becomes one validation result. Without details, a single result
			// is made only when D_MB is filled, stapelId is non-zero and belegId is positive. For
			// example, no details, D_MB set, stapelId 5 and belegId 0 give an empty collection;
			// with belegId 3 they give one result carrying both ids.
			var result = validationManager.CreateNewValidationResultCollection();
			if (buchungsResult.Details.Count > 0)
			{
				foreach (var detail in buchungsResult.Details)
				{
					CreateResult(buchungsResult, result, detail, stapelId, belegId);
				}
			}
			else if (!String.IsNullOrEmpty(buchungsResult.D_MB) && stapelId != 0 && belegId > 0)
			{
				CreateResult(buchungsResult, result, null, stapelId, belegId);
			}
			return result;
		}

		/// <summary>
		/// Builds one validation result and attaches the batch id when it is non-zero and the
		/// voucher id when it is positive, so a negative stapelId is attached but a negative
		/// belegId is not.
		/// </summary>
		private static void CreateResult(BuchungsResult buchungsResult, IValidationResultCollection valCol, BuchungsResultDetail detail, Int32 stapelId, Int32 belegId)
		{
			var result = CreateValidationResult(valCol, detail, buchungsResult.D_MB);
			if (stapelId != 0)
			{
				result.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelId);
			}
			if (belegId > 0)
			{
				result.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegId);
			}
			valCol.Add(result);
		}

		/// <summary>
		/// Konvertiert den Buchungsmodus von IRW-BC-Interface nach IRW-BC-Core.
		/// </summary>
		/// <param name="buchMBState">Der Buchungsstatus.</param>
		/// <param name="buchungsmaschineTyp">Buchungsmaschinentyp.</param>
		/// <returns>Buchungsmodus.</returns>
		private static BuchungsMode ToBuchungsMode(BuchMBState buchMBState, BuchungsmaschineTyp buchungsmaschineTyp)
		{
			// Multiple-booking reconciliation, the open-item machines and the listed normal
			// machines map directly; every other machine type gets Standard, except the
			// collective-payment case below.
			switch (buchungsmaschineTyp)
			{
				//Mehrfachbuchungsabgleich
				case BuchungsmaschineTyp.BumaMBAbgleichen:
					return BuchungsMode.MBAbleich;
				//OPOS
				case BuchungsmaschineTyp.BumaOposEBWerte:
				case BuchungsmaschineTyp.BumaOposaktivierung:
				case BuchungsmaschineTyp.BumaOposEingabeBuchen:
					return BuchungsMode.OPOS;
				//normal
				case BuchungsmaschineTyp.BumaStapelbuchen:
				case BuchungsmaschineTyp.BumaStapelbuchenForBereichKopieren:
				case BuchungsmaschineTyp.BumaFibuEBWerte:
				case BuchungsmaschineTyp.BumaOposKleindiff:
					return BuchungsMode.Normal;
				default:
					// BumaSammelzahlung counts as Normal only when run silently: with
					// ProcessSilent it returns Normal, with Process or Check it returns Standard.
					if (buchungsmaschineTyp == BuchungsmaschineTyp.BumaSammelzahlung && buchMBState == BuchMBState.ProcessSilent)
					{
						return BuchungsMode.Normal;
					}
					return BuchungsMode.Standard;
			}
		}
		
		/// <summary>
		/// Konvertiert die Belegmenge fuer den Mehrfachbuchungsabgleich von IRW-BC-Interface nach IRW-BC-Core.
		/// </summary>
		/// <param name="mbBelegmenge">Die Belegmenge.</param>
		/// <returns>Abgleichmodus.</returns>
		public static BuchungsAbgleichModus ToBuchungsAbleichModus(MbBelegmenge mbBelegmenge)
		{
			// Maps each value to the member of the same name, and the reconciliation's selections
			// (BuchungsnachverarbeiterService): all vouchers to Standard, the given batches to the
			// special batches, given accounts or order numbers to all that they select; any other
			// value throws ArgumentException.
			switch (mbBelegmenge)
			{					
				case MbBelegmenge.AlleDerSelektierendenMB:
				case MbBelegmenge.Konten:
				case MbBelegmenge.HauptFunktionen:
					return BuchungsAbgleichModus.AlleDerSelektierendenMB;
				case MbBelegmenge.NurBelegeInMbStapeln:
					return BuchungsAbgleichModus.NurBelegeInMbStapeln;				
				case MbBelegmenge.NurBelegeInSpeziellenMbStapeln:
				case MbBelegmenge.Stapel:
					return BuchungsAbgleichModus.NurBelegeInSpeziellenMbStapeln;
				case MbBelegmenge.Standard:
				case MbBelegmenge.Alle:
					return BuchungsAbgleichModus.Standard;
				default:
					throw new ArgumentException("Unknown type value \"" + mbBelegmenge.ToString() + "\".");
			}																											
		}

		/// <summary>
		/// Konvertiert einen TransferStapel von IRW-BC-Interface nach IRW-BC-Core.
		/// </summary>
		/// <param name="irwBelegSatz">Das IRWbelegSatz-Objekt.</param>
		/// <returns>TransferStapel-Objekt.</returns>
		public static TransferStapel ToTransferStapel(Context context, IFibuBuchenDataService fibuBuchenDataService, global::Torderel.Irw.BusinessComponents.Common.Common.Interface.IrwBelegSatz irwBelegSatz)
		{
			// The service must return an IFibuBuchenData; otherwise the cast gives null and the
			// next call throws NullReferenceException. InitForErfassung runs before any record is
			// read from data below.
			IFibuBuchenData data = fibuBuchenDataService.CreateBuchenData() as IFibuBuchenData;
			data.InitForErfassung();

			// Both ids share one fixed value, which is written into the voucher, the voucher row,
			// the standard extension, the open-item input and both batch objects, so all these
			// records point at one another.
			int stapelId = Int32.MaxValue;
			int belegId = Int32.MaxValue;

			var beleg = data.Beleg;

			beleg.Stapelidentifikator = stapelId;
			beleg.Belegidentifikator = belegId;

			beleg.Belegdatum = irwBelegSatz.Belegdatum;

			beleg.Belegkategorie = irwBelegSatz.BelegKategorie;
			// A category of 0 is treated as unset.
			if (beleg.Belegkategorie == 0)
			{
				beleg.Belegkategorie = 10; //normale Buchung
			}
			// A null EBKennzeichen is stored as 0, the same as false.
			beleg.EBKennzeichen = irwBelegSatz.EBKennzeichen.HasValue && irwBelegSatz.EBKennzeichen.Value ? (Int16)1 : (Int16)0;

			var belegsatz = data.Belegsatz;

			belegsatz.Stapelidentifikator = stapelId;
			belegsatz.Belegidentifikator = belegId;
			// Voucher numbers, and the cost centres further down, are converted from display
			// format to storage format, the inverse of the ToUIFormat calls in ToIrwBuchung.
			belegsatz.Belegnummer = BelegnummerConverter.ToDBFormat(irwBelegSatz.BelegNummer);
			belegsatz.Belegnummer2 = BelegnummerConverter.ToDBFormat(irwBelegSatz.BelegNummer2);

			if (!string.IsNullOrEmpty(irwBelegSatz.BruttoNettoKennzeichen) && irwBelegSatz.BruttoNettoKennzeichen.Length == 1)
				belegsatz.BruttoNettoKennz = irwBelegSatz.BruttoNettoKennzeichen[0];
			else
				belegsatz.BruttoNettoKennz = 'B';

			// Nullable inputs are copied only when they have a value; otherwise the field keeps
			// whatever data already holds.
			if (irwBelegSatz.BuSchluessel.HasValue)
				belegsatz.BuSchluessel = irwBelegSatz.BuSchluessel.Value;

			// Convert.ToByte throws OverflowException when the value lies outside 0 to 255, and
			// the ToInt16 call for the split counter below follows the same rule for its own
			// range.
			belegsatz.Folgebuchungstyp = System.Convert.ToByte(irwBelegSatz.Folgebuchungstyp);
			belegsatz.Folgebuchungszaehler = System.Convert.ToByte(irwBelegSatz.Folgebuchungszähler);			
			
			belegsatz.Gegenkontonummer = irwBelegSatz.Gegenkontonummer;

			if (irwBelegSatz.GegenkontoSteuersatz.HasValue)
				belegsatz.GegenkontoSteuersatz = irwBelegSatz.GegenkontoSteuersatz.Value;

			belegsatz.KennzAufhebungAutomatik = irwBelegSatz.KennzAufhebungAutomatik ? (Int16)1 : (Int16)0;
			belegsatz.KennzAufzuteilendeVorsteuer = irwBelegSatz.KennzAufzuteilendeVorsteuer ? (Int16)1 : (Int16)0;
			belegsatz.KennzGeneralumkehr = irwBelegSatz.KennzGeneralumkehr ? (Int16)1 : (Int16)0;
			belegsatz.Kontonummer = irwBelegSatz.Kontonummer;

			// The account tax rate and its flag are set only for a rate above 0. A null, zero or
			// negative rate leaves both untouched, and ToIrwBuchung reads a flag of 0 back as a
			// null rate.
			if (irwBelegSatz.KontoSteuersatz.HasValue)
			{
				if(irwBelegSatz.KontoSteuersatz.Value > 0)
				{
					belegsatz.KontoKennzSteuersatz = 1;
					belegsatz.KontoSteuersatz = irwBelegSatz.KontoSteuersatz.Value;
				}
			}

			if (irwBelegSatz.LieferUndLeistungsdatum.HasValue)
				belegsatz.LieferUndLeistungsdatum = irwBelegSatz.LieferUndLeistungsdatum.Value;

			// SollHabenKennzeichen must be a non-empty string; only its first character is stored,
			// so "Soll" becomes 'S'.
			belegsatz.SollHabenKennz = irwBelegSatz.SollHabenKennzeichen[0];

			belegsatz.Splittsatzzaehler = System.Convert.ToInt16(irwBelegSatz.Splittsatzzähler);
			belegsatz.Text = irwBelegSatz.Text;
			belegsatz.Umsatz = irwBelegSatz.Umsatz;
			belegsatz.Umsatzsteuerschluesselnummer = irwBelegSatz.Umsatzsteuerschluesselnummer;
			belegsatz.Waehrung = "EUR";
			belegsatz.LuLSachverhalt = irwBelegSatz.LuLSachverhalt;
			belegsatz.LuLFunktionsergaenzung = irwBelegSatz.LuLFunktionsergaenzung;
			belegsatz.UschlHauptfunktionstyp = irwBelegSatz.UschlHauptfunktionstyp;
			belegsatz.UschlHauptfunktionsnummer = irwBelegSatz.UschlHauptfunktionsnummer;
			belegsatz.UschlFunktionsergaenzung = irwBelegSatz.UschlFunktionsergaenzung;
			belegsatz.EuInformationsart = irwBelegSatz.EuInformationsart;
			belegsatz.EuLand = irwBelegSatz.EuLand;
			belegsatz.EuSteuersatz = irwBelegSatz.EuSteuersatz;
			belegsatz.EuUstidZiffernteil = irwBelegSatz.EuUstidZiffernteil;			

			// Cost centres and quantity go into the standard extension, the same record
			// ToIrwBuchung reads them from.
			var standardErweiterung = data.StandardErweiterung;

			standardErweiterung.Stapelidentifikator = stapelId;
			standardErweiterung.Belegidentifikator = belegId;
			standardErweiterung.Kost1Kostenstelle = KostenstelleConverter.ToDBFormat(irwBelegSatz.Kost1Kostenstelle);
			standardErweiterung.Kost2Kostenstelle = KostenstelleConverter.ToDBFormat(irwBelegSatz.Kost2Kostenstelle);
			standardErweiterung.Menge1Einheit = irwBelegSatz.Menge1Einheit;
			standardErweiterung.Menge1Wert = irwBelegSatz.Menge1Wert;

			// Creates the open-item input for the shared ids and stores it in data before its
			// fields are filled.
			var oposEingabe = data.OposEingabeEbene1 = fibuBuchenDataService.GetNewOposEingabeE1(stapelId, belegId);

			oposEingabe.Forderungsart = ForderungsartConverter.ToDBFormat(irwBelegSatz.Forderungsart);

			// Each bank number is copied together with its entered flag set to 1; the reverse
			// mapping turns any bank number above 0 back into a value.
			if (irwBelegSatz.GpBankNrRW.HasValue)
			{
				oposEingabe.GpBankNrRW = irwBelegSatz.GpBankNrRW.Value;
				oposEingabe.GpBankNrRWEing = 1;
			}

			if (irwBelegSatz.MdtBankNrRW.HasValue)
			{
				oposEingabe.MdtBankNrRW = irwBelegSatz.MdtBankNrRW.Value;
				oposEingabe.MdtBankNrRWEing = 1;
			}

			// Default-Werte fuer alle Stapel
			data.Data.stapel = new StapelSmart
			{
				Stapelidentifikator = stapelId,
				Buchungstyp = 1,
				Stapelinhaltsart = 1,	// steht im NAFI-Buchungsstapel nicht drin
				Stapelbezeichnung = String.Empty,
				Bereichsnummer = 0,
				Herkunftskennzeichen = "RE",
				Diktatkuerzel = String.Empty,
				PeriodeBis = DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjEnd),
				PeriodeVon = DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin)
			};
			// The batch set just above and this booking batch carry the same stapelId as the
			// voucher records. Their other fields are fixed values; only the period comes from the
			// fiscal-year begin and end in the context.
			data.Data.buchungsstapel = new BuchungsstapelSmart
			{
				Stapelidentifikator = stapelId,
				Stapelkategorie = 10,
				Unterkategorie = 1,
				LetzterBelegkreis = 5,
				LfdNummer = 1,
				Buchungsstapelpruefstatus = 1,
				Bearbeitungsstatus = 11
			};
			// Returns the underlying Data object, which now holds the stapel and buchungsstapel
			// set above.
			return data.Data;
		}
		
		#endregion  Fachklassen-Konvertierungen

		#region private methods

		/// <summary>
		/// Flattens the movements of all voucher rows into one list, keeping the order of rows and
		/// then of movements within each row. Every row must have a non-null kontobewegungen list,
		/// because ConvertAll is called on it.
		/// </summary>
		private static List<IrwKontoBewegung> Convert(List<TransferBelegsatz> list)
		{
			List<IrwKontoBewegung> result = new List<IrwKontoBewegung>();
			// Each movement takes its Folgebuchungstyp from its parent voucher row, not from the
			// movement itself.
			list.ForEach(item => result.AddRange(item.kontobewegungen.ConvertAll(
				ktoBewegung => ToIrwKontoBewegung(ktoBewegung, item.belegsatz.Folgebuchungstyp))));
			return result;
		}


		/// <summary>
		/// Copies the movement field by field; SollHabenKennz changes from a character to a
		/// one-character string.
		/// </summary>
		private static IrwKontoBewegung ToIrwKontoBewegung(TransferKontobewegung transferKontobewegung, byte folgebuchungsTyp)
		{
			return new IrwKontoBewegung
			{
				Gegenkonto = transferKontobewegung.kontobewegung.Gegenkontonummer,
				KennzSteuersatz = transferKontobewegung.kontobewegung.KennzSteuersatz,
				KennzUschlKonto = transferKontobewegung.kontobewegung.KennzUschlKonto,
				Kontobewegungstyp = transferKontobewegung.kontobewegung.Kontobewegungstyp,
				KontoFunktionsergaenzung = transferKontobewegung.kontobewegung.KontoFunktionsergaenzung,
				KontoHauptfunktionsnummer = transferKontobewegung.kontobewegung.KontoHauptfunktionsnummer,
				KontoHauptfunktionstyp = transferKontobewegung.kontobewegung.KontoHauptfunktionstyp,
				Kontonummer = transferKontobewegung.kontobewegung.Kontonummer,
				Kontorolle = transferKontobewegung.kontobewegung.Kontorolle,
				SollHabenKennz = transferKontobewegung.kontobewegung.SollHabenKennz.ToString(),
				Steuersatz = transferKontobewegung.kontobewegung.Steuersatz,
				Teilumsatz = transferKontobewegung.kontobewegung.Teilumsatz,
				Splitsatzzaehler = transferKontobewegung.kontobewegung.Splittsatzzaehler,
				Folgebuchungszaehler = transferKontobewegung.kontobewegung.Folgebuchungszaehler,
				Folgebuchungstyp = folgebuchungsTyp
			};
		}

		/// <summary>
		/// Groups attributes by name, so repeated names merge into one entry holding all their
		/// values in list order. For example, (A,x), (A,y), (B,z) give A: [x, y] and B: [z]. A null
		/// list gives an empty dictionary.
		/// </summary>
		private static Dictionary<String, IrwZusatzinformation> Convert(List<IZusatzattributOhneTyp> list)
		{
			if (list != null)
				return list.GroupBy(item => item.Zusatzattributname).ToDictionary(
				group => group.Key,
				group => new IrwZusatzinformation { ListZusatzinformation = group.Select(item => item.Zusatzattributinhalt).ToList() }
				);
			return new Dictionary<string, IrwZusatzinformation>();
		}
		
		/// <summary>
		/// Picks the first reference with Verweisart 1. A null list or no match gives a new empty
		/// BelegVerweisSmart rather than null.
		/// </summary>
		private static IBelegVerweis GetDigitalerBeleg(List<TransferBelegverweis> list)
		{
			if (list == null)
				return new BelegVerweisSmart();
				
			var belegVerweise = list.Where(item => item.belegVerweis.Verweisart == 1).Select(item => item.belegVerweis).ToList();
			
			if(belegVerweise.Count > 0)
				return belegVerweise[0];
				
			return new BelegVerweisSmart();
		}

		/// <summary>
		/// The checks run in this order: Check with BumaStapelbuchen gives CheckStapelbuchung,
		/// Check with any other machine gives CheckZeilenweise, Process or ProcessSilent gives
		/// ProcessOrInitOrFinish, and any other state gives Finish.
		/// </summary>
		private static BuchungsPhase ToBuchungsPhase(BuchMBState buchMBState, BuchungsmaschineTyp buchungsmaschineTyp)
		{
			if (buchMBState == BuchMBState.Check && buchungsmaschineTyp == BuchungsmaschineTyp.BumaStapelbuchen)
			{
				return BuchungsPhase.CheckStapelbuchung;
			}
			if (buchMBState == BuchMBState.Check)
			{
				return BuchungsPhase.CheckZeilenweise;
			}
			if (buchMBState == BuchMBState.Process || buchMBState == BuchMBState.ProcessSilent)
			{
				return BuchungsPhase.ProcessOrInitOrFinish;
			}
			return BuchungsPhase.Finish;
		}
		
		/// <summary>
		/// Every result carries D_MB, or an empty string when D_MB is null; with a null detail
		/// nothing else is added.
		/// </summary>
		private static IValidationResult CreateValidationResult(IValidationResultCollection valCol, BuchungsResultDetail detail, String d_MB)
		{
			var result = valCol.CreateNewValidationResult(ValidationResultConstants.TorderelKommunal);
			result.AdditionalValues.Add(ValidationResultConstants.TorderelKommunal, d_MB ?? String.Empty);
			if (detail == null)
				return result;
			// The numeric message id is appended to the id the collection assigned.
			result.MessageId += detail.MessageId.ToString(CultureInfo.CurrentCulture);
			result.AdditionalValues.Add(ValidationResultConstants.MessageText, detail.MessageText);
			// Error and Info only set a severity. System also replaces MessageId, which drops the
			// number appended above. Any other detail type adds no severity.
			switch (detail.Type)
			{
				case BuchungsResultDetailType.Error:
					result.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Error);
					break;
				case BuchungsResultDetailType.Info:
					result.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Information);
					break;
				case BuchungsResultDetailType.System:
					result.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.FatalError);
					result.MessageId = BuchenFensterart.TorderelKommunal;
					break;
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when both sides have a tax flag and the two flags differ. Otherwise the
		/// account side is checked first: if it has a tax flag and is not a personal account, the
		/// absolute net of that side is returned, so KontoUmsatzNetto -84.03 gives 84.03. The
		/// counter account is checked the same way next, and when neither side qualifies the
		/// base-currency turnover is returned unchanged.
		/// </summary>
		private static decimal DetermineNettoUmsatz(Context context, IKontoInformationService kontoinformationService, IBelegsatz belegsatz)
		{
			// Bei Brestelluebernahme und Sachkonto gegen Sachkotno kann es sein, dass 
			// Umsatz != Kontoumsatz != Gegenkontoumsatz ist.
			if(belegsatz.KontoKennzSteuersatz != 0 && belegsatz.GegenkontoKennzSteuersatz != 0 && belegsatz.KontoKennzSteuersatz != belegsatz.GegenkontoKennzSteuersatz)
				return 0;

			// The account service is asked only when the flag is set, because && short-circuits.
			if (belegsatz.KontoKennzSteuersatz != 0 && IsSachkonto(context, kontoinformationService, belegsatz.Kontonummer))
				return Math.Abs(belegsatz.KontoUmsatzNetto);
			
			if (belegsatz.GegenkontoKennzSteuersatz != 0 && IsSachkonto(context, kontoinformationService, belegsatz.Gegenkontonummer))
				return Math.Abs(belegsatz.GegenkontoUmsatzNetto);
			
			return belegsatz.UmsatzInBasiswaehrung;
		}

		/// <summary>
		/// An account counts as not personal when the service answers false; a null answer makes
		/// .Value throw InvalidOperationException.
		/// </summary>
		private static bool IsSachkonto(Context context, IKontoInformationService kontoinformationService, int kto)
		{
			return !kontoinformationService.IsPersonenKonto(context, kto).Value;
		}

		/// <summary>
		/// Looks for open-item input in this order: first on the voucher's own extra fields, then
		/// the first one found on a movement extension among the first split's voucher rows, and
		/// finally a new empty one. Null lists and null extra fields along the way are skipped, but
		/// the first split must exist.
		/// </summary>
		private static IOposEingabe GetOposEingabe(TransferBeleg transferBeleg)
		{
			// Zusatzfelder direkt am IZusatzFelderContainer
			IOposEingabe result = transferBeleg.zusatzFelder.oposEingabe;

			if (result == null)
			{
				
				// Erste ungleich null Zusatzfelder am IZusatzFelderContainer am IErweiterung-IKontobewegung am ITeilbetrag
				foreach (TransferBelegsatz belegsatz in transferBeleg.splittsaetze[0].belegsaetze ?? new List<TransferBelegsatz>())
				{
					foreach (TransferKontobewegung kontobewegung in belegsatz.kontobewegungen ?? new List<TransferKontobewegung>())
					{
						foreach (TransferKontobewegErweiterung erweiterung in kontobewegung.kontobewegErweiterungen ?? new List<TransferKontobewegErweiterung>())
						{
							if (erweiterung.zusatzFelder != null && erweiterung.zusatzFelder.oposEingabe != null)
							{
								return erweiterung.zusatzFelder.oposEingabe;
							}
						}
					}
				}
			}
			// Here result is null only when the search found nothing, because a match found in the
			// loop returns directly.
			return result ?? new OposEingabeSmart();
		}

		#endregion private methods
	}
}
