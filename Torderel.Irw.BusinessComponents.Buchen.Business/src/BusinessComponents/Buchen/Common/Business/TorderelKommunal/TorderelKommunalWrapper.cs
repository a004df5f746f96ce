/*
 * Connects booking entry to an external municipal plug-in. LoadPlugIn must run first: it fetches
 * the work item's services and loads the booking and context services. After that, each operation
 * turns an IRW Context into a plug-in AppContext through GetAppContext, may check that session
 * once through ValidateAppContext, calls the plug-in, and converts the BuchungsResult into
 * validation results. Only one AppContext is held at a time: it is cached under the context's
 * string form and is released and reopened when a different context arrives.
 * NotifyAdressatHasChanged loads its service lazily and works on a cloned context, and Release
 * frees the held session.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using TORDEREL.Kommunal.BuchungsService.Interface.Data;
using AppContext = TORDEREL.Kommunal.BuchungsService.Interface.Data.AppContext;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TorderelKommunal;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business.TorderelKommunal {
	/// <summary>
	/// All session state lives in instance fields, so one instance serves one sequence of calls;
	/// nothing here synchronizes access.
	/// </summary>
	internal class TorderelKommunalWrapper {
		/// <summary>
		/// Stays null until LoadPlugIn loads the plug-in; the booking and deletion operations guard
		/// against it being null.
		/// </summary>
		private IBuchungsService buchungsService;

		/// <summary>
		/// The open plug-in session for currentContext; the two are set and cleared together.
		/// </summary>
		private AppContext currentAppContext;

		private IKommunalContextService kommunalContextService;

		/// <summary>
		/// Fetched on the first NotifyAdressatHasChanged, not by LoadPlugIn.
		/// </summary>
		private IAdressatSyncService adressatSyncService;

		private Context currentContext;

		/// <summary>
		/// Cache key holding the string form of the last context requested; GetAppContext compares
		/// it together with the flag below.
		/// </summary>
		private String contextString = String.Empty;

		private bool supportsUI;

		/// <summary>
		/// Set once CheckAppContext has passed for the held session and reset by ReleaseAppContext,
		/// so the check runs once per session.
		/// </summary>
		private bool currentAppContextValidated;

		private bool currentAppContextSupportsOnlyMittelbewirtschaftung;

		/// <summary>
		/// Set when the plug-in reported ClientConsultNotFound; while the key stays the same,
		/// GetAppContext then returns the held value (null) without asking the plug-in again.
		/// </summary>
		private bool clientConsultNotFound;

		private IValidationManager validationManager;

		private IBusinessContextService businessContextService;

		private IInfodatenService hoechstesVkzService;

		private IKontoInformationService kontoinformationService;

		private WorkItem workItem;

		/// <summary>
		/// Must run before any other operation. Returns true when the booking service loaded;
		/// whether the context service loaded does not affect the return value.
		/// </summary>
		internal bool LoadPlugIn(WorkItem workItem) {
			Guard.ArgumentNotNull(workItem, "WorkItem must not be null");
			this.workItem = workItem;

			validationManager = workItem.Services.Get< IValidationManager >();

			businessContextService = workItem.Services.Get< IBusinessContextService >();
			hoechstesVkzService = workItem.Services.Get< IInfodatenService >();

			// Only UI work items get the one-time session check in ValidateAppContext; the flag is
			// also passed to both loaders.
			supportsUI = workItem is Torderel.Framework.PresentationModel.UIWorkItem;

			buchungsService = BuchungsPlugInLoader.LoadKommunalPlugIn(workItem, supportsUI, true);
			kommunalContextService = KommunalPlugInLoader.GetKommunalService< IKommunalContextService >(workItem, supportsUI);

			kontoinformationService = workItem.Services.Get< IKontoInformationService >();

			return (buchungsService != null);
		}

		internal IValidationResultCollection ProcessBuchung(Context context, BuchenParameter buchenParameter,
															TransferStapel transferStapel, TransferBeleg transferBeleg) {
			Guard.ArgumentNotNull(context, "Context must not be null");
			Guard.ArgumentNotNull(buchenParameter, "BuchenParameter must not be null");
			Guard.ArgumentNotNull(transferStapel, "TransferStapel must not be null");
			Guard.ArgumentNotNull(transferBeleg, "TransferBeleg must not be null");
			Guard.ArgumentNotNull(buchungsService, "IBuchungsService must not be null. PlugIn is not initialized");

			// When no session could be opened, an empty collection comes back, so the booking is
			// not passed on and no message is raised.
			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return validationManager.CreateNewValidationResultCollection();
			}

			// A failed one-time check stops the booking, and its messages are reported against
			// this batch and document.
			BuchungsResult buchungsResult = ValidateAppContext();
			if (buchungsResult != null) {
				return TorderelKommunalConverter.Convert(validationManager, buchungsResult, transferBeleg.beleg.Stapelidentifikator, transferBeleg.beleg.Belegidentifikator);
			}

			// Booking parameters, batch and document are mapped to plug-in types; the document
			// mapping also uses the account information service.
			buchungsResult = buchungsService.ProcessBuchung(appContext,
				TorderelKommunalConverter.ToBuchungsContext(buchenParameter),
				TorderelKommunalConverter.ToIrwBuchungsStapel(transferStapel.stapel),
				TorderelKommunalConverter.ToIrwBuchung(context, kontoinformationService, transferBeleg));
			// The batch and document identifiers tie the resulting messages to the document that
			// caused them.
			return TorderelKommunalConverter.Convert(validationManager, buchungsResult, transferBeleg.beleg.Stapelidentifikator, transferBeleg.beleg.Belegidentifikator);
		}

		internal IValidationResultCollection ProcessBuchungFinally(Context context, int anordnungsnummer,
															bool rollback) {
			Guard.ArgumentNotNull(context, "Context must not be null");
			Guard.ArgumentMatchesCondition(anordnungsnummer > 0, "Invalid anordnungsnummer");
			Guard.ArgumentNotNull(buchungsService, "IBuchungsService must not be null. PlugIn is not initialized");

			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return validationManager.CreateNewValidationResultCollection();
			}

			BuchungsResult buchungsResult = ValidateAppContext();
			if (buchungsResult != null) {
				return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
			}

			// rollback is passed on unchanged, and the last argument is always null.
			buchungsResult = buchungsService.ProcessBuchungFinally(appContext, anordnungsnummer, rollback, null);
			return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
		}

		internal IValidationResultCollection DeleteBuchung(Context context, int anordnungsnummer, bool stapelloeschen) {
			Guard.ArgumentNotNull(context, "Context must not be null");
			Guard.ArgumentMatchesCondition(anordnungsnummer > 0, "Invalid anordnungsnummer");
			Guard.ArgumentNotNull(buchungsService, "IBuchungsService must not be null. PlugIn is not initialized");

			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return validationManager.CreateNewValidationResultCollection();
			}

			BuchungsResult buchungsResult = ValidateAppContext();
			if (buchungsResult != null) {
				return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
			}

			// stapelloeschen selects batch mode instead of document mode; see
			// CreateBuchungsContext.
			buchungsResult = buchungsService.DeleteBuchung(appContext, CreateBuchungsContext(stapelloeschen), anordnungsnummer);
			return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
		}

		internal IValidationResultCollection DeleteBuchungSystem(Context context, int anordnungsnummer) {
			Guard.ArgumentNotNull(context, "Context must not be null");
			Guard.ArgumentMatchesCondition(anordnungsnummer > 0, "Invalid anordnungsnummer");
			Guard.ArgumentNotNull(buchungsService, "IBuchungsService must not be null. PlugIn is not initialized");

			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return validationManager.CreateNewValidationResultCollection();
			}

			BuchungsResult buchungsResult = ValidateAppContext();
			if (buchungsResult != null) {
				return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
			}

			// Always uses document mode, unlike DeleteBuchung.
			buchungsResult = buchungsService.DeleteBuchungSystem(appContext, anordnungsnummer, CreateBuchungsContext(false));
			return TorderelKommunalConverter.Convert(validationManager, buchungsResult);
		}

		/// <summary>
		/// Frees the held session, if there is one; the next GetAppContext call opens a new one.
		/// </summary>
		internal void Release() {
			if (currentContext != null) {
				ReleaseAppContext(currentContext);
			}
		}

		/// <summary>
		/// Starts a reconciliation run for the numbers in list, with the mode taken from
		/// BuchMBBelegmenge. Returns false when there is no session or the result is false; a null
		/// result counts as success.
		/// </summary>
		internal bool StartAbgleichData(Context context, BuchenParameter buchenParameter, List<int> list) {
			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return false;
			}
			BuchungsResult buchungsResult = buchungsService.StartAbgleichData(
				appContext, TorderelKommunalConverter.ToBuchungsAbleichModus(buchenParameter.BuchMBBelegmenge), list);
			return buchungsResult == null ? true : buchungsResult.Result;
		}

		internal void EndeAbgleichData(Context context, BuchenParameter buchenParameter) {
			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return;
			}

			// When the one-time check fails, the run is not ended; the plug-in's result is
			// discarded either way.
			BuchungsResult buchungsResult = ValidateAppContext();
			if (buchungsResult != null) {
				return;
			}
			buchungsService.EndeAbgleichData(appContext,
				TorderelKommunalConverter.ToBuchungsAbleichModus(buchenParameter.BuchMBBelegmenge));
			return;
		}

		/// <summary>
		/// Returns a container whose Value is the plug-in's result and whose errors are the
		/// converted messages; Value stays as created when nothing ran. Any exception is traced and
		/// rethrown wrapped in InvalidOperationException.
		/// </summary>
		internal ServiceResultValueErrorContainerBase< Boolean > NotifyAdressatHasChanged(Context context, TorderelKommunalAdressSyncParams param) {
			var result = new ServiceResultValueErrorContainerBase< bool >(this.validationManager);
			try { 
				using (TraceScope ts = new TraceScope(TracingOpcodes.AdresssyncNotifyAdressHasChanged)) {
					// Loads the plug-in on first use when a work item is known. The sync service
					// is fetched only if the context service loaded, and the trace reports that
					// outcome.
					if (adressatSyncService == null && workItem != null) {
						LoadPlugIn(workItem);
						if (kommunalContextService != null) {
							adressatSyncService = KommunalPlugInLoader.GetKommunalService< IAdressatSyncService >(workItem, false);
						}
						ts.ExtraTrace(String.Format(CultureInfo.InvariantCulture, "AdressatSyncService loaded: {0}",
												(kommunalContextService == null) ? "failed" : "ok"));
					}
										
					if (adressatSyncService != null) {
						// Consultant and client from param are applied to a clone, so the caller's
						// context is left unchanged.
						Context contextClone = context.Clone() as Context;
						if (param.Berater != null && param.Berater.Value != contextClone.Consult) {
							contextClone.Consult = param.Berater.Value;
						}

						if (param.Mandant != null && param.Mandant.Value != contextClone.Client) {
							contextClone.Client = param.Mandant.Value;
						}

						// Passing false selects the other GetAppContext overload. Because that
						// flag is part of the cache key, alternating with the booking calls
						// releases and reopens the session.
						AppContext appContext = GetAppContext(contextClone, false);

						ts.ExtraTrace(String.Format(CultureInfo.InvariantCulture, "AppContext({0}/{1}/{2}): {3}", 
													contextClone.Consult,
													contextClone.Client,
													contextClone.WjBegin,
													(appContext == null) ? "none" : "ok"));
						
						if (appContext != null) {
							BuchungsResult buchungResult = null;
							// Any mode other than these two leaves the result empty.
							if (param.Mode == TorderelKommunalAdressSyncMode.UpdateOrDelete) {
								buchungResult = adressatSyncService.NotifyAdressatHasChanged(appContext, param.UpdateKonten, param.DeleteKonten); 
								if (buchungResult != null) {
									result.Value = buchungResult.Result;
									IValidationResultCollection validationResult = TorderelKommunalConverter.Convert(validationManager, buchungResult);
									result.ErrorContainer.AddRange(validationResult);
									ts.ExtraTrace(String.Format(CultureInfo.InvariantCulture, "UpdateOrDelete(upd=<{0}>, del=<{1}>) = {2}", ktoString(param.UpdateKonten, 3), ktoString(param.DeleteKonten, 3), result.Value));
								}
							} else if (param.Mode == TorderelKommunalAdressSyncMode.CanDelete) {
								// Only asks whether the accounts in DeleteKonten can be deleted;
								// no update list is passed.
								buchungResult = adressatSyncService.CanDeleteAdressat(appContext, param.DeleteKonten);
								if (buchungResult != null) {
									result.Value = buchungResult.Result;
									IValidationResultCollection validationResult = TorderelKommunalConverter.Convert(validationManager, buchungResult);
									result.ErrorContainer.AddRange(validationResult);
								}
								ts.ExtraTrace(String.Format(CultureInfo.InvariantCulture, "CheckDelete(del=<{0}>) = {1}", ktoString(param.DeleteKonten, 3), result.Value));
							}
						}
					} else {
						ts.ExtraTrace("AdressatSyncService not loaded");
					}

					ts.Done();
				}
			} catch (Exception ex) {
				TraceEvent.TraceError(ex);
				throw new InvalidOperationException("NotifyAdressatHasChanged", ex);
			}
			return result;
		}

		/// <summary>
		/// Formats at most anz numbers for tracing. For example, [10, 20, 30, 40] with anz 3 gives
		/// "10, 20, 30, ...". An empty list gives an empty string, and null gives "null".
		/// </summary>
		private string ktoString(List<int> ktoList, int anz) {
			StringBuilder sb = new StringBuilder();
			if (ktoList != null) {
				int maxCount = ktoList.Count < anz ? ktoList.Count : anz;
				string comma = "";
				for (int i = 0; i < maxCount; i++) {
					sb.AppendFormat("{0}{1}", comma, ktoList[i]);
					comma = ", ";
				}
				if (ktoList.Count > anz) {
					sb.AppendFormat("{0}{1}", comma, "...");
				}
			} else {
				sb.Append("null");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Always asks the plug-in, unlike ValidateAppContext, and does not set the checked flag.
		/// </summary>
		internal IValidationResultCollection CheckAppContext(Context context) {
			AppContext appContext = GetAppContext(context);
			if (appContext == null) {
				return validationManager.CreateNewValidationResultCollection();
			}
			return TorderelKommunalConverter.Convert(validationManager, buchungsService.CheckAppContext(appContext));
		}


		/// <summary>
		/// Returns the held session when the key and flag match and either ClientConsultNotFound
		/// was recorded or SddId, consultant, client and business-year start all match the held
		/// context. Otherwise it releases the held session and asks the plug-in for a new one. The
		/// caller receives currentAppContext, which is null for any status other than Ok.
		/// </summary>
		private AppContext GetAppContext(Context context, bool appContextSupportsOnlyMittelbewirtschaftung = true) {
			using (TraceScope ts = new TraceScope(TracingOpcodes.KommunalGetAppContext)) {
				String conString = context.ToString();
				
				if (conString == this.contextString &&
				    appContextSupportsOnlyMittelbewirtschaftung == this.currentAppContextSupportsOnlyMittelbewirtschaftung) {
					if (this.clientConsultNotFound
					    || !(this.currentContext == null
					      || !context.SddId.Equals(this.currentContext.SddId)
					      || context.Consult != this.currentContext.Consult
					      || context.Client != this.currentContext.Client
					      || context.WjBegin != this.currentContext.WjBegin)) {
						// Trace value 1 marks a cache hit, 2 and 3 bracket OpenAppContext, and -1
						// marks client or consultant not found.
						ts.SetIntVal0(1);
						ts.Done();
						return this.currentAppContext;
					}
				}
				
				// The key is stored before the plug-in is asked. For a status other than Ok or
				// ClientConsultNotFound, currentContext stays null, so the next call with the same
				// key asks again.
				this.contextString = conString;
				this.currentAppContextSupportsOnlyMittelbewirtschaftung = appContextSupportsOnlyMittelbewirtschaftung;
				this.clientConsultNotFound = false;

				// currentContext is non-null whenever currentAppContext is, because both are set
				// together.
				if (this.currentAppContext != null) {
					ReleaseAppContext(this.currentContext);
				}
				var bereichsInfoDictionary = CreateBereichsInfoDictionary(context);
				AppContext appContext = null;
				// Both overloads receive the same values, and the second adds a trailing null
				// argument. Business-year dates arrive in JJJJMMTT form and are converted to
				// DateTime.
				if (appContextSupportsOnlyMittelbewirtschaftung) {
					appContext = kommunalContextService.GetAppContext(
						context.SddId.ToString(), context.Consult, context.Client,
						DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin),
						DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjEnd), 0, context.NukoUser, context.Datapath,
						0, context.LaengeSachKtoNr, (short) context.Skr, bereichsInfoDictionary);
				} else {
					appContext = kommunalContextService.GetAppContext(
						context.SddId.ToString(), context.Consult, context.Client,
						DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin),
						DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjEnd), 0, context.NukoUser, context.Datapath,
						0, context.LaengeSachKtoNr, (short) context.Skr, bereichsInfoDictionary, null);
				}

				// Only an Ok session is stored and opened; any other status leaves
				// currentAppContext null.
				if (appContext.Status == AppContextStatus.Ok) {
					this.currentContext = context;
					this.currentAppContext = appContext;
					ts.SetIntVal0(2);
					OpenAppContext();
					ts.SetIntVal0(3);
				} else if (appContext.Status == AppContextStatus.ClientConsultNotFound) {
					this.clientConsultNotFound = true;
					ts.SetIntVal0(-1);
				}

				ts.Done();
			}
			return this.currentAppContext;
		}

		/// <summary>
		/// Builds one entry per BereichsId, and a repeated id keeps its first entry.
		/// VerarbKzAufgeloest is filled only when VerarbKz is positive.
		/// </summary>
		private Dictionary< short, BereichsInfo > CreateBereichsInfoDictionary(Context context) {
			Dictionary< short, BereichsInfo > dict = new Dictionary< short, BereichsInfo >();

			IVerwaltMdtBereichList verwaltMdtBereichL = GetBereichsList(context);
			IHoechstesVkzList vkzList = GetVkzList(context);

			foreach (var verwaltMdtBereich in verwaltMdtBereichL) {
				if (!dict.ContainsKey(verwaltMdtBereich.BereichsId)) {
					BereichsInfo bi = new BereichsInfo();
					if (verwaltMdtBereich.Rechnungslegungszweck != null) {
						bi.Rechnungslegungszweck = verwaltMdtBereich.Rechnungslegungszweck.Value;
					}
					bi.VerarbKz = GetVkz(vkzList, verwaltMdtBereich.BereichsId);
					if (bi.VerarbKz > 0) {
						bi.VerarbKzAufgeloest = VkzConverter.ConvertFrom(bi.VerarbKz, verwaltMdtBereich.BereichsId);
					}
					dict.Add(verwaltMdtBereich.BereichsId, bi);
				}
			}

			return dict;
		}

		/// <summary>
		/// Adjusts the area list. A lone area 1 with RechnungslegungszweckFestgelegt 0 is dropped.
		/// Area 0 is then added if the list is empty or its first entry has that flag at 1, and
		/// area 99 is added under GetrennteBearbeitung. For example, [1 with flag 0] becomes [0],
		/// plus 99 when processing is separate.
		/// </summary>
		private IVerwaltMdtBereichList GetBereichsList(Context context) {
			IBusinessContext ctx = businessContextService.GetBusinessContextFromContext(context);
			IVerwaltMdtBereichList list = ctx.GetVerwaltMdtBereichList();
			if (list == null) {
				list = new VerwaltMdtBereichSmartList();
			}
			if (list.Count == 1 && list[ 0 ].BereichsId == 1 && list[ 0 ].RechnungslegungszweckFestgelegt == 0) {
				list.RemoveAt(0);
			}
			if (list.Count == 0 || (list.Count > 0 && list[ 0 ].RechnungslegungszweckFestgelegt == 1)) {
				IVerwaltMdtBereich verwMdtBereich = list.NewVerwaltMdtBereich();
				verwMdtBereich.BereichsId = 0;
				list.Add(verwMdtBereich);
			}

			if (context.GetrennteBearbeitung) {
				IVerwaltMdtBereich verwMdtBereich = list.NewVerwaltMdtBereich();
				verwMdtBereich.BereichsId = 99;
				list.Add(verwMdtBereich);
			}

			return list;
		}

		private IHoechstesVkzList GetVkzList(Context context) {
			// Fetches the highest opened VerarbKz for all areas in one call; GetVkz then picks the
			// value for each area.
			IHoechstesVkzList vkzList = hoechstesVkzService.GetHoechstesVkzEroeffnet(context, new InfodatenParams() { AlleBereiche = true }).Value;
			return vkzList;
		}

		/// <summary>
		/// Returns the VerarbKz of the first entry whose Bereichsnummer matches, or 0 for a null or
		/// empty list or no match.
		/// </summary>
		private static short GetVkz (IHoechstesVkzList list, short bereichsId) {
			if (list == null || list.Count == 0) {
				return 0;
			}
			foreach (var vkz in list) {
				if (vkz.Bereichsnummer == bereichsId) {
					return vkz.Verarbeitungskennzeichen;
				}
			}
			return 0;
		}

		/// <summary>
		/// Releases the session only when context has the held SddId, and throws otherwise.
		/// Clearing both flags lets the next GetAppContext start fresh.
		/// </summary>
		private void ReleaseAppContext(Context context) {
			if (currentContext.SddId.Equals(context.SddId)) {
				kommunalContextService.ReleaseAppContext(currentAppContext);
				currentAppContext = null;
				currentContext = null;
				currentAppContextValidated = false;
				clientConsultNotFound = false;
			} else {
				throw new InvalidOperationException("Current context does not match");
			}
		}

		private void OpenAppContext() {
			kommunalContextService.OpenAppContext(currentAppContext);
		}

		/// <summary>
		/// Always the booking phase; stapelloeschen true selects batch mode, false selects document
		/// mode.
		/// </summary>
		private static BuchungsContext CreateBuchungsContext(bool stapelloeschen) {
			BuchungsContext buchungsContext = new BuchungsContext();
			buchungsContext.Phase = BuchungsPhase.Buchung;
			buchungsContext.Mode = stapelloeschen ? BuchungsMode.Stapel : BuchungsMode.Belege;
			return buchungsContext;
		}

		/// <summary>
		/// Null means carry on: the session was already checked, there is no session, or the work
		/// item is not a UI work item. A failing result is returned without marking the session, so
		/// the check repeats on the next call. A passing or null result marks the session as
		/// checked.
		/// </summary>
		private BuchungsResult ValidateAppContext() {
			if (currentAppContextValidated || currentAppContext == null || !supportsUI) {
				return null;
			}
			BuchungsResult buchungsResult = buchungsService.CheckAppContext(currentAppContext);
			if (buchungsResult != null && !buchungsResult.Result) {
				return buchungsResult;
			}
			currentAppContextValidated = true;
			return null;
		}
	}
}
