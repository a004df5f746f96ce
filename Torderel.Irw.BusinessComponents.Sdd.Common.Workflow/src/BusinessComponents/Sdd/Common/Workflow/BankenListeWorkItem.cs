/*
 * Shows a company's bank accounts in a list smart part and runs the commands on the selected
 * account. On run it loads the extended bank list through the data service, sets which columns are
 * browsable, stores the list in State and shows the smart part in the default workspace. The
 * selected account is read from the ExtendedBank State entry, and each change to it requeries
 * action status, so the edit, delete and posting commands follow the selection. Commands pass the
 * account to other work items through their Context and State. Stock-change events reload the
 * list.
 */
using System;
using System.Linq;
using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.ImportExport.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Fibu.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Refresh;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.StandardUI.Interface;
using FibuCommon = Torderel.Irw.BusinessComponents.Fibu.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
	[WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BankenListeWorkItem")]
	[ActionContext("WorkItem")]
	public class BankenListeWorkItem : WorkItemBase
	{
		#region private Fields

		// Referenz der UIWorkspace
		private IWorkspace workspace;
		// WorkItemManager
		private IWorkItemManager workItemManager;

		// die Smartparts, die darzustellen sind
		private ISmartPart bankenSmartPart;
		// DataService
		private IMdtDatenService MdtDatenService
		{
			get
			{
				// Fetched from Services on first use and cached in the field. The other service
				// properties use the same lazy pattern.
				return mdtDatenService ?? (mdtDatenService = Services.Get<IMdtDatenService>(true));
			}
		}
		private IMdtDatenService mdtDatenService;
		private IWorkItemManager WorkItemManager
		{
			get
			{
				// RunZusatzangabenRechnungswesen reads the field behind this property directly, so
				// it depends on this getter having run first, as it does in RunBanken.
				return workItemManager ?? (workItemManager = Services.Get<IWorkItemManager>(true));
			}
		}
		private IBankenService BankenService
		{
			get
			{
				return bankenService ?? (bankenService = Services.Get<IBankenService>(true));
			}
		}
		private IBankenService bankenService;
		private IDataAccessService DataAccessService
		{
			get
			{
				return dataAccessService ?? (dataAccessService = Services.Get<IDataAccessService>(true));
			}
		}
		private IDataAccessService dataAccessService;

		#endregion

		#region protected Properties

		/// <summary>
		/// The bank list lives in the work item State under a fixed key and is replaced on every
		/// reload, so readers of that key always get the latest list.
		/// </summary>
		private IExtendedBankVerbindungRechnungswList ExtendedBankList
		{
			get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] as IExtendedBankVerbindungRechnungswList; }
			set { State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] = value; }
		}

		/// <summary>
		/// Read-only here, and nothing in this class writes it. OnStateChanged reacts when this
		/// State entry changes.
		/// </summary>
		private IExtendedBankVerbindungRechnungsw ExtendedBank
		{
			get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] as IExtendedBankVerbindungRechnungsw; }
		}

		#endregion

		#region Init WorkItem

		protected override void OnRunStarted()
		{
			base.OnRunStarted();
			// The base start logic runs first, then the view is built.
			RunBanken();
		}

		private void RunBanken()
		{
			Tracer.Information(TraceCategories.Default, "BankenWorkItem: RunBanken");
			// Without a default workspace key there is nowhere to show the list, so starting fails
			// with an exception instead of continuing.
			if (DefaultWorkspaceKey.Length == 0)
			{
				throw new DefaultWorkspaceKeyEmptyException("RunBankenWorkItem");
			}

			// Get workspace
			workspace = Workspaces.Get(DefaultWorkspaceKey);
			if (workspace == null)
			{
				throw new DefaultWorkspaceKeyNotExistsException();
			}

			// Data is loaded before the smart part is created, so the list is already in State
			// when the smart part is added.
			GetBusinessData();

			// Ueber Factory den SmartPart erzeugen und im Workspace anzeigen
			bankenSmartPart = SmartPartManager.AddNewSmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenSmartPart",
				"Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenSmartPart", this);

			RegisterTerminatingResponsibleItems(workspace, bankenSmartPart);
			RegisterSettingsResponsibleSmartPart(bankenSmartPart, "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenSmartPart");

			// Help is optional. When the manager returns no work item with this interface, the
			// list is still shown, just without help registration.
			var workItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.SystemComponents.StandardUI.HelpExplorerWorkItem") as IHelpExplorerWorkItem;
			if (workItem != null)
			{
				workItem.RegisterSmartPartForHelp(bankenSmartPart);
				workItem.CreateToolWindow(bankenSmartPart);
			}


			workspace.Show(bankenSmartPart);
		}

		private void GetBusinessData()
		{
			// Each load takes new service parameters and sets ExtendedBankOptions to 0 before
			// reading the list for the current Context.
			var signatur = MdtDatenService.GetServiceParams();
			signatur.ExtendedBankOptions = 0;
			var result = MdtDatenService.GetData<IExtendedBankVerbindungRechnungswList>(Context, signatur);
			var bankList = result.Value;
			// Standard list extensions are attached, with a converter for the current Context,
			// before any column settings are applied.
			StandardListManager.AttachStandardListExtensions(bankList as ICustomProperties, new StandardTypeConverter(Context));

			// Column visibility is applied only when the result is a DataObjectList; any other
			// list type is stored with its default columns. Identifier, version, date and
			// historical fields are hidden, while account numbers, bank codes, interest rates,
			// credit line, currency and ledger accounts stay visible.
			if (bankList is DataObjectList)
			{
				var list = bankList as DataObjectList;
				list.SetIsBrowsable("AbwKontoInhaber"                , false);
				list.SetIsBrowsable("AdressatId"                     , false);
				list.SetIsBrowsable("Bankkontonr"                    , true );
				list.SetIsBrowsable("BankBezeichnung"                , true );
				list.SetIsBrowsable("BankNrRW"                       , true );
				list.SetIsBrowsable("BankverbID"                     , false);
				list.SetIsBrowsable("BIC"                            , true );
				list.SetIsBrowsable("BLZ"                            , true );
				list.SetIsBrowsable("BMELVCode"                      , true );
				list.SetIsBrowsable("bvAdressatId"                   , false);
				list.SetIsBrowsable("bvBankNrRW"                     , false);
				list.SetIsBrowsable("bvBankverbId"                   , false);
				list.SetIsBrowsable("bvDatumBis"                     , false);
				list.SetIsBrowsable("bvDatumVon"                     , false);
				list.SetIsBrowsable("bvDelVersion"                   , false);
				list.SetIsBrowsable("bvInsVersion"                   , false);
				list.SetIsBrowsable("bvMdtId"                        , false);
				list.SetIsBrowsable("DatumBis"                       , false);
				list.SetIsBrowsable("DatumVon"                       , false);
				list.SetIsBrowsable("DelVersion"                     , false);
				list.SetIsBrowsable("ExtBankId"                      , false);
				list.SetIsBrowsable("FIBUKonto"                      , true );
				list.SetIsBrowsable("HabenZins"                      , true );
				list.SetIsBrowsable("HabenZinsHistorisch"            , false);
				list.SetIsBrowsable("IBAN"                           , true );
				list.SetIsBrowsable("IBANKorrekt"                    , false);
				list.SetIsBrowsable("InsVersion"                     , false);
				list.SetIsBrowsable("Kreditlinie"                    , true );
				list.SetIsBrowsable("KreditlinieHistorisch"          , false);
				list.SetIsBrowsable("KundenNr"                       , false);
				list.SetIsBrowsable("KZGeschaeftspartnerBank"        , false);
				list.SetIsBrowsable("LaenderKZ"                      , false);
				list.SetIsBrowsable("MdtId"                          , false);
				list.SetIsBrowsable("Reihenfolge"                    , false);
				list.SetIsBrowsable("SDDBankverbID"                  , false);
				list.SetIsBrowsable("SollZins"                       , true );
				list.SetIsBrowsable("SollZinsHistorisch"             , false);
				list.SetIsBrowsable("TransitKontoDebitor"            , true );
				list.SetIsBrowsable("TransitKontoKreditor"           , true );
				list.SetIsBrowsable("TurnusZinsverrechn"             , false);
				list.SetIsBrowsable("UeberziehungsZins"              , true );
				list.SetIsBrowsable("UeberziehungsZinsHistorisch"    , false);
				list.SetIsBrowsable("VerwendungszweckBank"           , false);
				list.SetIsBrowsable("VerwendungszweckDTAUSLaenge"    , false);
				list.SetIsBrowsable("Waehrung"                       , true);
				list.SetIsBrowsable("ZinsaufwandsKonto"              , true);
			}
			
			// Storing the list in State makes a reload take effect. This method runs again after a
			// delete and after stock-change events.
			ExtendedBankList = bankList;
		}

		#endregion

		#region Action QueryOpenEditBank + OnEditBank

		[ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EditBank")]
		public void QueryOpenEditBank(CommandStatusQueryResult result)
		{
			if (result == null)
				throw new ArgumentNullException("result");

			result.AccessDenied = false;
			// Editing needs a selected account; with none, the command is disabled but stays
			// visible.
			result.Executable = ExtendedBank != null;
			result.IsChecked = false;
			result.Locked = false;
			result.Visible = true;
		}

		[ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EditBank")]
		public void OnEditBank()
		{
			// Editing reuses the add-new path, which opens the company bank account page. The
			// selected account is not passed on.
			OnAddNewBank(this, EventArgs.Empty);
		}

		#endregion

		#region Rechnungswesen

		[ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OpenElektonischesBankbuchen")]
		public void QueryOpenElektronischesBankbuchen(CommandStatusQueryResult result)
		{
			if (result == null)
				throw new ArgumentNullException("result");

			result.AccessDenied = false;
			// Always executable here. The checks for a selected account and a ledger account
			// happen in OnOpenElektronischesBankbuchen.
			result.Executable = true;
			result.IsChecked = false;
			result.Locked = false;
			result.Visible = true;
		}

		[ActionTarget("Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen")]
		public void RunZusatzangabenRechnungswesen()
		{
			// This reads the workItemManager field, not the property, so it relies on RunBanken
			// having filled it. The sub work item gets this Context plus the list and the selected
			// account under the same State keys this class uses.
			var irwBankenZusatzangabenRwWorkItem = (WorkItemBase)workItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.IrwBankenZusatzangabenRwWorkItem");
			irwBankenZusatzangabenRwWorkItem.Context = Context;
			irwBankenZusatzangabenRwWorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] = ExtendedBankList;
			irwBankenZusatzangabenRwWorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] = ExtendedBank;
			irwBankenZusatzangabenRwWorkItem.Run();
		}

		[ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OpenElektonischesBankbuchen")]
		public void OnOpenElektronischesBankbuchen()
		{
			IExtendedBankVerbindungRechnungsw bank = ExtendedBank;
			if (bank == null)
				return;

			// A missing or non-positive ledger account shows message 90690 and stops. For example,
			// FIBUKonto null or 0 shows the message, while 1200 continues.
			if (bank.FIBUKonto == null || bank.FIBUKonto <= 0)
			{
				MessageManager.Show(this, "90690");
				return;
			}
			var workItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase;
			if (workItem == null)
			{
				return;
			}

			workItem.Context = Context;
			// The settings work item opens in active mode for the bank's ledger account, with
			// FibuKontoNeu 0 and the current bank name, account number and bank code, handed over
			// through its State.
			var einstellungenParams = new EinstellungenParams
			{
				FibuKontoBank = bank.FIBUKonto.Value,
				FibuKontoNeu = 0L,
				BankBezeichnung = bank.BankBezeichnung,
				BankKontonummer = bank.Bankkontonr,
				Bankleitzahl = bank.BLZ,
				Mode = KontoumsatzEinstellungenMode.Aktiv,
			};
			workItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParams;
			workItem.Run();
		}

		#endregion

		#region Überfluessige Bankänderung löschen

		[ActionStatus("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.DeleteAbandonedBank")]
		public void QueryDeleteAbandonedBank(CommandStatusQueryResult result)
		{
			if (result == null)
				throw new ArgumentNullException("result");

			result.AccessDenied = false;
			// Deletion is offered when an account is selected and either its bvBankverbId is null
			// or more than one loaded row shares its SDDBankverbID and DatumVon. For example, two
			// rows with equal SDDBankverbID and DatumVon give a count of 2, so the command is
			// offered. Visible follows Executable, so the command is hidden rather than disabled.
			result.Executable = (ExtendedBank != null) && (ExtendedBank.bvBankverbId == null || ExtendedBankList.Count(item => (item.SDDBankverbID == ExtendedBank.SDDBankverbID && item.DatumVon == ExtendedBank.DatumVon)) > 1);
			result.IsChecked = false;
			result.Locked = false;
			result.Visible = result.Executable;
		}

		[ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.DeleteAbandonedBank")]
		public void OnDeleteAbandonedBank()
		{
			IExtendedBankVerbindungRechnungsw bank = ExtendedBank;

			// The action checks the same condition again and does nothing if it is invoked while
			// the command would be unavailable.
			if (ExtendedBank==null || (ExtendedBank.bvBankverbId != null && ExtendedBankList.Count(item => (item.SDDBankverbID == ExtendedBank.SDDBankverbID && item.DatumVon == ExtendedBank.DatumVon)) <= 1))
				return;

			// A null BankverbID is read as 0. A missing or empty result ends the action without
			// changes.
			IBankVerbindungRechnungswList rechnList = BankenService.GetBankVerbindungRechnungswesen(Context, bank.BankverbID.GetValueOrDefault()).Value;
			if (rechnList == null || rechnList.Count == 0)
			{
				return;
			}

			var kontoumsatzEinstellungenResult = KontoumsatzEinstellungenResult.Ok;
			// When the account has a ledger account and an earlier bank version exists, the
			// posting settings are first switched to inactive using that earlier account number,
			// bank code and name.
			if (bank.FIBUKonto != null)
			{
				IBankVerbindungList vorherigeVersionList = BankenService.GetLatestHistoricalBank(Context, bank.BankverbID.GetValueOrDefault()).Value;
				if (vorherigeVersionList != null && vorherigeVersionList.Count > 0)
				{
					var workItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase;
					if (workItem != null)
					{
						workItem.Context = Context;
						//Konto auf vorherige Daten setzen
						var einstellungenParams = new EinstellungenParams
						                          	{
						                          		FibuKontoBank = bank.FIBUKonto.Value,
						                          		FibuKontoNeu = 0L,
						                          		BankKontonummer = vorherigeVersionList[0].Bankkontonr,
						                          		Bankleitzahl = vorherigeVersionList[0].BLZ,
						                          		BankBezeichnung = vorherigeVersionList[0].BankBezeichnung,
						                          		Mode = KontoumsatzEinstellungenMode.Inaktiv,
						                          	};
						workItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParams;
						workItem.Run();
						// The outcome is read back from the parameter object after Run returns.
						// Only Cancel stops the delete.
						kontoumsatzEinstellungenResult = einstellungenParams.Result;
					}
				}
			}

			if (kontoumsatzEinstellungenResult == KontoumsatzEinstellungenResult.Cancel)
			{
				return;
			}

			// Only the first returned entry is marked deleted. The list is then written and the
			// bank list reloaded, so the removed row disappears.
			rechnList[0].Delete();
			MdtDatenService.Write(Context, MdtDatenService.GetServiceParams(), rechnList as DataObjectList);
			GetBusinessData();
		}

		#endregion

		#region RefreshEvents

		[EventSubscription("topic://Torderel.Irw.Kernel.BestandChanged", Thread = ThreadOption.UserInterface)]
		public void OnBestandRefresh(object source, BestandChangedEventArgs e)
		{
			if (e == null) return;
			// refresh only new versions of mandant, not form previous versions of given mandant
			if (e.RefreshInfo.MdtId == Context.MdtId && 
				e.RefreshInfo.WjBegin != Context.WjBegin &&
				e.RefreshInfo.TemporalDataVersion.Count > 0)
			{
				// The context's transaction number is updated first, so GetBusinessData reads with
				// it.
				Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(Context);
				GetBusinessData();
			}
		}

		#endregion

		#region AddNewBank

		/// <summary>
		/// Both the show-details and add-new topics open the launcher on the company bank account
		/// page. If the launcher work item cannot be obtained, nothing happens.
		/// </summary>
		[EventSubscription("topic://Torderel.Irw.Sdd.Common.ShowBankDetails")]
		[EventSubscription("topic://Torderel.Irw.Sdd.Common.AddNewBank")]
		public void OnAddNewBank(object source, EventArgs e)
		{
			ISddLauncherWorkItem sddLauncherWorkItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Stammdaten.Common.SddLauncherWorkItem") as ISddLauncherWorkItem;
			if (sddLauncherWorkItem == null)
			{
				return;
			}
			sddLauncherWorkItem.Context = Context;
			sddLauncherWorkItem.Run("Torderel.Sdd.Ui.Editsite.CompanyPage@CompanyBankAccountPage", true);
		}

		#endregion

		/// <summary>
		/// Runs on the publishing thread whenever the selected account changes. Requerying status
		/// re-evaluates the Query methods above, so commands enable, disable and hide with the
		/// selection.
		/// </summary>
		[StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank", ThreadOption.Publisher)]
		public void OnStateChanged(Object source, StateChangedEventArgs e)
		{
			if (e == null)
				throw new ArgumentNullException("e");
			switch (e.Key)
			{
				case "Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank":
					ActionManager.QueryStatus(this);
					return;
			}
		}

		#region Template-Events

		/// <summary>
		/// OnBestandRefresh subscribes to the same topic, so an event matching its conditions
		/// reloads the list twice. This handler reloads for every non-null event while a Context
		/// exists, after updating the context's temporal data version from the event.
		/// </summary>
		[EventSubscription("topic://Torderel.Irw.Kernel.BestandChanged")]
		public void OnBestandChanged(object sender, BestandChangedEventArgs e)
		{
			if (e != null && Context != null)
			{
				// ... Write my already read and manipulated data is not a good, so refresh all data
				Context.UpdateTemporalDataVersion(e.RefreshInfo);
				GetBusinessData();
			}
		}

		#endregion

	}
}
