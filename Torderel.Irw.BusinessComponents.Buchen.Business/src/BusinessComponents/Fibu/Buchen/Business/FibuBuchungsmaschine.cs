/*
 * The Fibu booking machine that FibuCheckService (Pruefen) and FibuBuchungsmaschineService (Verarbeiten,
 * Clear-/WriteVerdichtungen) build for each call from their injected services. Pruefen hands the batch and the vouchers
 * of the input batch on to the output batch when the caller gave an empty one, and reports no findings of its own (the
 * Fibu rules that need the database live in the callers: duplicate search, Kost, Opos). Verarbeiten posts every
 * voucher line through the COM booking module as a Fibu record and writes the posted vouchers (client, business
 * year, current version) into the booking tables of the data path, a line without account movements with its two
 * (account and contra account), each with the account's main function from the client's account functions (the
 * range holding it that has one) and its account extension (Erweiterungszaehler 1), on which the open-item machine
 * puts an open item; an error ends up as a fatal entry of the
 * returned container. The Verdichtungen calls keep nothing of their own and return empty containers.
 */
using System;
using System.Linq;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	public class FibuBuchungsmaschine
	{
		private readonly IDataAccessService dataAccessService;
		private readonly IValidationManager validationManager;
		private readonly IComBuchungsmodulService comBumoService;
		private readonly IBuchenDataCachingService cachingService;
		private readonly IBUSchluesselService buSchluesselService;
		private readonly IFinReInfoService finReInfoService;
		private readonly IBuchungsstammdatenService stammdatenService;

		public FibuBuchungsmaschine(IDataAccessService dataAccessService, IValidationManager validationManager, IComBuchungsmodulService comBumoService,
			IBuchenDataCachingService cachingService, IBUSchluesselService buSchluesselService, IFinReInfoService finReInfoService,
			IBuchungsstammdatenService stammdatenService = null)
		{
			this.stammdatenService = stammdatenService;
			this.dataAccessService = dataAccessService;
			this.validationManager = validationManager;
			this.comBumoService = comBumoService;
			this.cachingService = cachingService;
			this.buSchluesselService = buSchluesselService;
			this.finReInfoService = finReInfoService;
		}

		public ServiceResultErrorContainerBase Pruefen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
		{
			ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(validationManager);
			if (transferStapelOut != null && transferStapelOut.belege.Count == 0 && transferStapelInp != null)
			{
				transferStapelOut.belege.AddRange(transferStapelInp.belege);
				transferStapelOut.stapel = transferStapelOut.stapel ?? transferStapelInp.stapel;
				transferStapelOut.buchungsstapel = transferStapelOut.buchungsstapel ?? transferStapelInp.buchungsstapel;
			}
			return result;
		}

		public ServiceResultErrorContainerRefreshInfoBase Verarbeiten(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
		{
			ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(validationManager);
			comBumoService.Activate(context);
			try
			{
				foreach (TransferBeleg transferBeleg in transferStapelInp.belege)
				{
					Stamp(context, transferBeleg.beleg);
					foreach (TransferSplittsatz splittsatz in transferBeleg.splittsaetze)
					{
						foreach (TransferBelegsatz transferBelegsatz in splittsatz.belegsaetze)
						{
							Stamp(context, transferBelegsatz.belegsatz);
							if (transferBelegsatz.kontobewegungen.Count == 0)
							{
								transferBelegsatz.kontobewegungen.Add(Kontobewegung(context, transferBeleg.beleg, transferBelegsatz.belegsatz, 1));
								transferBelegsatz.kontobewegungen.Add(Kontobewegung(context, transferBeleg.beleg, transferBelegsatz.belegsatz, 2));
							}
							ComFibuBuchungssatz fibusatz = new ComFibuBuchungssatz();
							fibusatz.SetBeleg(transferBeleg.beleg, transferBelegsatz.belegsatz);
							comBumoService.BucheFibusatz(context, buchenParameter.StapelInfo, fibusatz);
						}
					}
					if (transferStapelOut != null)
					{
						transferStapelOut.belege.Add(transferBeleg);
					}
				}
				dataAccessService.Write(context, BuchenContainerBusinessObject.ConvertToExtendedDOS(transferStapelInp));
			}
			catch (Exception ex)
			{
				IValidationResult validationResult = result.ErrorContainer.CreateNewValidationResult("10032");
				validationResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"] = BuchenSeverity.Fatal;
				validationResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.MessageText"] = ex.Message;
				result.ErrorContainer.Add(validationResult);
			}
			finally
			{
				comBumoService.Deactivate();
			}
			return result;
		}

		/// <summary>
		/// The movement of a posted line on its account (role 1: the line's side) or on its contra account (role 2: the other
		/// side), over the line's amount in base currency.
		/// </summary>
		private TransferKontobewegung Kontobewegung(Context context, IBeleg beleg, IBelegsatz belegsatz, byte kontorolle)
		{
			IKontobewegung kontobewegung = new KontobewegungSmart();
			Stamp(context, kontobewegung);
			kontobewegung.Stapelidentifikator = belegsatz.Stapelidentifikator;
			kontobewegung.Belegidentifikator = belegsatz.Belegidentifikator;
			kontobewegung.Splittsatzzaehler = belegsatz.Splittsatzzaehler;
			kontobewegung.Folgebuchungszaehler = belegsatz.Folgebuchungszaehler;
			kontobewegung.Kontorolle = kontorolle;
			kontobewegung.Kontobewegungstyp = 1;
			kontobewegung.Kontonummer = kontorolle == 1 ? belegsatz.Kontonummer : belegsatz.Gegenkontonummer;
			kontobewegung.Gegenkontonummer = kontorolle == 1 ? belegsatz.Gegenkontonummer : belegsatz.Kontonummer;
			kontobewegung.SollHabenKennz = kontorolle == 1 ? belegsatz.SollHabenKennz : (belegsatz.SollHabenKennz == 'S' ? 'H' : 'S');
			kontobewegung.Teilumsatz = belegsatz.UmsatzInBasiswaehrung != 0 ? belegsatz.UmsatzInBasiswaehrung : belegsatz.Umsatz;
			kontobewegung.Belegdatum = beleg.Belegdatum;
			kontobewegung.Belegkategorie = beleg.Belegkategorie;
			kontobewegung.EBKennzeichen = beleg.EBKennzeichen;
			IKrwTmpKtoFkt funktion = stammdatenService == null ? null : stammdatenService.GetKontofunktion(context,
				new BsKontenListeParam { Kontonummernliste = { kontobewegung.Kontonummer } }).Value?.FirstOrDefault(f => f.HFTyp != 0);
			if (funktion != null)
			{
				kontobewegung.KontoHauptfunktionstyp = (byte)funktion.HFTyp;
				kontobewegung.KontoHauptfunktionsnummer = (short)funktion.HFNr;
				kontobewegung.KontoFunktionsergaenzung = funktion.FE;
			}
			IKontobewegErweiterung erweiterung = new KontobewegErweiterungSmart();
			Stamp(context, erweiterung);
			erweiterung.Stapelidentifikator = kontobewegung.Stapelidentifikator;
			erweiterung.Belegidentifikator = kontobewegung.Belegidentifikator;
			erweiterung.Splittsatzzaehler = kontobewegung.Splittsatzzaehler;
			erweiterung.Folgebuchungszaehler = kontobewegung.Folgebuchungszaehler;
			erweiterung.Kontorolle = kontorolle;
			erweiterung.Kontobewegungstyp = kontobewegung.Kontobewegungstyp;
			erweiterung.Erweiterungszaehler = 1;
			erweiterung.Erweiterungsumsatz = kontobewegung.Teilumsatz;
			TransferKontobewegung transferKontobewegung = new TransferKontobewegung { kontobewegung = kontobewegung };
			transferKontobewegung.kontobewegErweiterungen.Add(new TransferKontobewegErweiterung { kontobewegEweiterung = erweiterung });
			return transferKontobewegung;
		}

		/// <summary>A posted record belongs to the context's client and business year and is current from now on.</summary>
		private static void Stamp(Context context, dynamic record)
		{
			record.MdtId = context.MdtId;
			record.WJ = context.WjBegin;
			record.DelVersion = int.MaxValue;
		}

		public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			return new ServiceResultErrorContainerRefreshInfoBase(validationManager);
		}

		public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			return new ServiceResultErrorContainerRefreshInfoBase(validationManager);
		}
	}
}
