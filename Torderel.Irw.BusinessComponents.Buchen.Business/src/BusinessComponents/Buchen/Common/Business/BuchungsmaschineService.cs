/*
 * The central booking machine (IBuchungsmaschineService). For the machine type of the run it asks
 * BuchungsmaschineServiceList which extender booking machines to call, resolves each by its interface
 * name through the type catalog (as CheckService resolves its check plug-ins) and lets it post the
 * batch (all on one posted batch, which the Fibu machine fills with the vouchers it posted); their errors
 * and refresh infos are gathered into one result. The open-item records the Opos machine puts on the posted
 * batch are written after it, and each machine then writes its summaries (WriteVerdichtungen). A machine
 * that cannot be found is traced and skipped. Open-item activation (OposAktivieren, which the list has no row for) runs
 * the Opos machine alone on the already posted vouchers. In check mode (BuchVerarbModus Pruefen) the batch is only checked, through
 * ICheckService. The automatic split (when BuchenParameter.AutomAufteilen asks for it) goes
 * through AutomAufteilenBusinessObject, which gets its services from the work item when it is needed (it uses this service's users in turn). As in the
 * extender machines, batches must arrive as TransferStapel; the IBuchenContainer overloads refuse. Delete marks the given
 * vouchers' rows deleted (the tables the restore of deleted vouchers brings back).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	[Service(typeof(IBuchungsmaschineService), AddOnDemand = true)]
	public class BuchungsmaschineService : ServiceBase, IBuchungsmaschineService
	{
		[ServiceDependency]
		public WorkItem WorkItem { get; set; }

		[ServiceDependency]
		public IValidationManager ValidationManager { get; set; }

		[ServiceDependency]
		public IExtendedTypeCatalogService ExtendedTypeCatalogService { get; set; }

		[ServiceDependency]
		public IComBuchungsmodulService ComBumoService { get; set; }

		public void PrepareBuchen(Context context)
		{
			ComBumoService.Activate(context);
		}

		public void ReleaseBuchen()
		{
			ComBumoService.Deactivate();
		}

		public ServiceResultValueErrorContainerBase<bool> PruefeAutomAufteilenUndGeneriereUstSchl(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
		{
			throw new NotSupportedException("old method used");
		}

		public ServiceResultValueErrorContainerBase<bool> PruefeAutomAufteilenUndGeneriereUstSchl(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			ServiceResultValueErrorContainerBase<bool> result = new ServiceResultValueErrorContainerBase<bool>(ValidationManager);
			result.Value = CreateAutomAufteilen().IsAutomAufteilenNoetig(context, buchenParameter, transferStapel, result.ErrorContainer);
			CopyErrors(GeneriereUstSchl(context, buchenParameter, transferStapel).ErrorContainer, result.ErrorContainer);
			return result;
		}

		public ServiceResultErrorContainerBase GeneriereUstSchl(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
		{
			throw new NotSupportedException("old method used");
		}

		public ServiceResultErrorContainerBase GeneriereUstSchl(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			// The VAT keys are the Fibu machine's business; other machine types have none to generate.
			IFibuBuchungsmaschineService fibu = WorkItem.Services.Get<IFibuBuchungsmaschineService>();
			return fibu != null
				? fibu.GeneriereUstSchl(context, buchenParameter, transferStapel)
				: new ServiceResultErrorContainerBase(ValidationManager);
		}

		public ServiceResultErrorContainerRefreshInfoBase Buche(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
		{
			throw new NotSupportedException("old method used");
		}

		public ServiceResultErrorContainerRefreshInfoBase Buche(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
			Guard.ArgumentNotNull(transferStapel, "transferStapel");
			ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
			if (buchenParameter.BuchVerarbModus == BuchVerarbModusTyp.Pruefen)
			{
				// Check mode: the batch goes through the check plug-ins of the machine type (CheckServiceList); nothing is posted.
				CopyErrors(WorkItem.Services.Get<ICheckService>(true).CheckBelege(context, buchenParameter, transferStapel).ErrorContainer, result.ErrorContainer);
				return result;
			}
			// The machines work on one posted batch: the Fibu machine hands on its posted vouchers, on which the others
			// (Kost, Opos, Luf) put their records.
			TransferStapel gebucht = new TransferStapel();
			var machines = new List<IExtenderBuchungsmaschineService>();
			Dictionary<string, string> machineList;
			if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.OposAktivieren)
			{
				// Open-item activation (post-processing of personal-account groups): the vouchers are posted already; the Opos
				// machine alone puts its open items on them.
				gebucht.belege.AddRange(transferStapel.belege);
				machineList = new Dictionary<string, string> { { "Opos", "Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IOposBuchungsmaschineService" } };
			}
			else
			{
				machineList = new BuchungsmaschineServiceList(buchenParameter.BuchMaschineTyp);
			}
			foreach (KeyValuePair<string, string> entry in machineList)
			{
				IExtenderBuchungsmaschineService machine = ExtendedTypeCatalogService.CreateInstance(entry.Value, null) as IExtenderBuchungsmaschineService;
				if (machine == null)
				{
					Tracer.Error(TraceCategories.Default, "BuchungsmaschineService.Buche: Not found: %1", entry.Value);
					continue;
				}
				machines.Add(machine);
				ServiceResultErrorContainerRefreshInfoBase machineResult = machine.CreateBuchungen(context, buchenParameter, transferStapel, gebucht);
				CopyErrors(machineResult.ErrorContainer, result.ErrorContainer);
				result.RefreshInfo.Add(machineResult.RefreshInfo);
				if (machine is IOposBuchungsmaschineService && gebucht.belege.Count > 0)
				{
					// The open-item records the Opos machine put on the posted vouchers (its inputs and movements): it works on
					// the checked vouchers only (check status 1 or 2); the others keep the input the Fibu machine wrote.
					TransferStapel opos = new TransferStapel();
					opos.belege.AddRange(gebucht.belege.FindAll(b => b.beleg.Belegpruefstatus == 1 || b.beleg.Belegpruefstatus == 2));
					WorkItem.Services.Get<IDataAccessService>(true).Write(context, BuchenContainerBusinessObject.ConvertOposToExtendedDOS(opos));
				}
			}
			// Then each machine's summaries of the posted batch (Opos: the open items' settlement list).
			foreach (IExtenderBuchungsmaschineService machine in machines)
			{
				CopyErrors(machine.WriteVerdichtungen(context, buchenParameter, gebucht).ErrorContainer, result.ErrorContainer);
			}
			return result;
		}

		public ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheMitAutomAufteilen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
		{
			throw new NotSupportedException("old method used");
		}

		public ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheMitAutomAufteilen(Context context, BuchenParameter buchenParameter, TransferStapel inTfStapel)
		{
			ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> result = new ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis>(ValidationManager);
			TransferStapel outTfStapel = null;
			TransferStapel outTfStapelMitErgebnis;
			ServiceResultValueErrorContainerBase<bool> aufteilen = new ServiceResultValueErrorContainerBase<bool>(ValidationManager);
			// The split is asked for by the parameters' flag; without it the batch is posted as given.
			if (buchenParameter.AutomAufteilen)
			{
				aufteilen = CreateAutomAufteilen().MakeAutomAufteilen(context, buchenParameter, inTfStapel, out outTfStapel, out outTfStapelMitErgebnis);
			}
			CopyErrors(aufteilen.ErrorContainer, result.ErrorContainer);
			if (result.ErrorContainer.Count == 0)
			{
				// The split batch is posted when the split took place, the batch as given otherwise.
				ServiceResultErrorContainerRefreshInfoBase gebucht = Buche(context, buchenParameter, aufteilen.Value && outTfStapel != null ? outTfStapel : inTfStapel);
				CopyErrors(gebucht.ErrorContainer, result.ErrorContainer);
				result.RefreshInfo.Add(gebucht.RefreshInfo);
			}
			return result;
		}

		public ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheOposeingabe(Context context, IOposEingabe oposeingabe)
		{
			throw new NotSupportedException("BucheOposeingabe: the open-item posting runs in the COM engine's OP module, not stood in");
		}

		public ServiceResultErrorContainerRefreshInfoBase Delete(Context contextIn, DeleteDataParams deleteparams)
		{
			Guard.ArgumentNotNull(contextIn, "contextIn");
			Guard.ArgumentNotNull(deleteparams, "deleteparams");
			ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
			// The vouchers of the key list are deleted with the version of this transaction: their current rows in the tables
			// that p_p_IRW_Fibu_RestoreDeletedBelege_Main restores get that version as DelVersion.
			ISqlDataAccessService sql = WorkItem.Services.Get<ISqlDataAccessService>(true);
			int delVersion = WorkItem.Services.Get<IDataAccessService>(true).GetTransactionNumber(contextIn);
			foreach (BelegKey key in deleteparams.BelegKeyList)
			{
				foreach (string table in DeletedBelegTables)
				{
					using (SqlCommand cmd = new SqlCommand("UPDATE TORDEREL." + table + " SET DelVersion = @DelVersion WHERE MdtId = @MdtId AND WJ = @WJ"
						+ " AND Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = 2147483647"))
					{
						cmd.Parameters.AddWithValue("@DelVersion", delVersion);
						cmd.Parameters.AddWithValue("@MdtId", contextIn.MdtId);
						cmd.Parameters.AddWithValue("@WJ", contextIn.WjBegin);
						cmd.Parameters.AddWithValue("@StapelId", key.Stapelidentifikator);
						cmd.Parameters.AddWithValue("@BelegId", key.Belegidentifikator);
						sql.ExecuteNonQuery(contextIn.DatabaseInfo, cmd);
					}
				}
				result.RefreshInfo[contextIn].Bewegungsdaten.StapelIds.Add(key.Stapelidentifikator);
			}
			result.RefreshInfo[contextIn].TemporalDataVersion.Set(WorkItem.Services.Get<IDataAccessService>(true).GetTemporalDataVersionForRefreshInfo(contextIn));
			return result;
		}

		private static readonly string[] DeletedBelegTables = { "u_irw_Beleg", "u_irw_Belegsatz", "u_irw_StandardErweiterung", "u_irw_ZusatzattributOhneTyp",
			"u_irw_KontoBewegung", "u_irw_OposEingabe", "u_irw_BelegVerweis" };

		public ServiceResultValueBase<List<TransferBeleg>> GetFinreAufgeteilteBelege(Context context, List<FinreBuchungAufteilung> finreBuchungAufteilungs, TransferBeleg inTfBeleg)
		{
			return CreateAutomAufteilen().GetFinreAufgeteilteBelege(context, finreBuchungAufteilungs, inTfBeleg);
		}

		private AutomAufteilenBusinessObject CreateAutomAufteilen()
		{
			ServiceCollection services = WorkItem.Services;
			return new AutomAufteilenBusinessObject(
				services.Get<IDataAccessService>(true), services.Get<IExtendedSqlStatementService>(true), services.Get<IMdtDatenService>(true),
				services.Get<IKontoInformationService>(true), services.Get<ICheckService>(true), ComBumoService,
				services.Get<IBuchenContainerService>(true), services.Get<IBUSchluesselService>(true), services.Get<IFibuBuchenDataService>(true),
				services.Get<ICurrencyCalculatorService>(true), ValidationManager, services.Get<IBuchenDataCachingService>(true),
				services.Get<IBuchungsstammdatenService>(true), services.Get<IBuchungsbewegungsdatenService>(true), services.Get<IFinReInfoService>(true));
		}

		private static void CopyErrors(IValidationResultCollection from, IValidationResultCollection to)
		{
			foreach (IValidationResult error in from)
			{
				to.Add(error);
			}
		}
	}
}
