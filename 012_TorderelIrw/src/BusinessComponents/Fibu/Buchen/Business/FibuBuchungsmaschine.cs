/*
 * The Fibu booking machine that FibuCheckService (Pruefen) and FibuBuchungsmaschineService (Verarbeiten,
 * Clear-/WriteVerdichtungen) build for each call from their injected services. Pruefen hands the vouchers of the
 * input batch on to the output batch when the caller gave an empty one, and reports no findings of its own (the
 * Fibu rules that need the database live in the callers: duplicate search, Kost, Opos). Verarbeiten posts every
 * voucher line through the COM booking module as a Fibu record and writes the posted vouchers (client, business
 * year, current version) into the booking tables of the data path; an error ends up as a fatal entry of the
 * returned container. The Verdichtungen calls keep nothing of their own and return empty containers.
 */
using System;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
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

		public FibuBuchungsmaschine(IDataAccessService dataAccessService, IValidationManager validationManager, IComBuchungsmodulService comBumoService,
			IBuchenDataCachingService cachingService, IBUSchluesselService buSchluesselService, IFinReInfoService finReInfoService)
		{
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
