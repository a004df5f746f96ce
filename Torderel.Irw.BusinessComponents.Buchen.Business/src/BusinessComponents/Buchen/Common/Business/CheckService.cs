/*
 * Checks booking data for a single container or a whole transfer batch. The public entry points
 * wrap private helpers in try/catch blocks that trace any exception and return whatever result was
 * built up to that point; CheckBelege also reports the exception as error 88889. CheckBelege is
 * the batch path: it prepares the batch, can expand it with report lines, and converts its
 * payment lines. It then runs the check plug-ins listed for the machine type through DoTheCheck.
 * GetCheckService resolves each plug-in once and keeps it in the
 * checkServices dictionary and in workItem.Items. Every message passes through CopyRelevantErrors
 * before document statuses are set and the Kommunal processing runs on a cloned parameter set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// A class to execute a series of buchen test checks according to the buchen parameter.
	/// </summary>
	[Service(typeof(ICheckService), AddOnDemand = true)]
	public class CheckService : ServiceBase, ICheckService, IPruefstatus
	{
		/// <summary>
		/// Die ExtendedTypeCatalogService-Instanz.
		/// </summary>
		private IExtendedTypeCatalogService extendedTypeCatalogService;

		/// <summary>
		/// Die WorkItem-Instanz.
		/// </summary>
		private WorkItem workItem;

		/// <summary>
		/// Die ZiConverterService-Instanz.
		/// </summary>
		private IZiConverterService ziConverterService;

		/// <summary>
		/// Die BuchenErrorContainerAnalysisService-Instanz.
		/// </summary>
		private IBuchenErrorContainerAnalysisService analyserService;

		/// <summary>
		/// Die ValidationManager-Instanz.
		/// </summary>
		private IValidationManager validationManager;

		/// <summary>
		/// Die DataAccessService-Instanz.
		/// </summary>
		private IDataAccessService dataAccessService;

		/// <summary>
		/// Die StatementService-Instanz.
		/// </summary>
		private IExtendedSqlStatementService statementService;

		/// <summary>
		/// Die CachingService-Instanz.
		/// </summary>
		private IBuchenDataCachingService cachingService;

		/// <summary>
		/// Die FibuBuchenDataService-Instanz.
		/// </summary>
		private IFibuBuchenDataService fibuBuchenDataService;

		/// <summary>
		/// Die BUSchluesselService-Instanz.
		/// </summary>
		private IBUSchluesselService buSchluesselService;

		/// <summary>
		/// Die BuchenContainerService-Instanz.
		/// </summary>
		private IBuchenContainerService buchenContainerService;

		/// <summary>
		/// Die TorderelKommunalManager-Instanz.
		/// </summary>
		private ITorderelKommunalManager torderelKommunalManager;

		/// <summary>
		/// Die FinReInfoService-Instanz.
		/// </summary>
		[ServiceDependency(Type = typeof(IFinReInfoService))]
		public IFinReInfoService FinReInfoService { get; set; }

		/// <summary>
		/// checkServices
		/// </summary>
		private Dictionary<string, IExtenderCheckService> checkServices = new Dictionary<string, IExtenderCheckService>();

		/// <summary>
		/// Initializes a new instance of the CheckService class.
		/// </summary>
		/// <param name="extendedTypeCatalogService">The ExtendedTypeCatalogService instance</param>
		/// <param name="workItem">The WorkItem instance</param>
		/// <param name="ziConverterService">The ZiConverterService instance</param>
		/// <param name="analyserService">The BuchenErrorContainerAnalysisService instance.</param>
		/// <param name="validationManager">The ValidationManager instance.</param>
		[InjectionConstructor]
		public CheckService([ServiceDependency] IExtendedTypeCatalogService extendedTypeCatalogService, [ServiceDependency] WorkItem workItem, [ServiceDependency] IZiConverterService ziConverterService, [ServiceDependency] IBuchenErrorContainerAnalysisService analyserService, [ServiceDependency] IValidationManager validationManager)
		{
			// The five constructor-injected dependencies are stored here; the other services
			// arrive later through the ServiceDependency property setters, so the methods below
			// depend on both kinds being set.
			this.extendedTypeCatalogService = extendedTypeCatalogService;
			this.workItem = workItem;
			this.ziConverterService = ziConverterService;
			this.analyserService = analyserService;
			this.validationManager = validationManager;
		}

		/// <summary>
		/// Gets or sets the DataAccessService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IDataAccessService))]
		public IDataAccessService DataAccessService
		{
			get { return this.dataAccessService; }
			set { this.dataAccessService = value; }
		}

		/// <summary>
		/// Gets or sets the StatementService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
		public IExtendedSqlStatementService StatementService
		{
			get { return this.statementService; }
			set { this.statementService = value; }
		}

		/// <summary>
		/// Gets or sets the CachingService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IBuchenDataCachingService))]
		public IBuchenDataCachingService CachingService
		{
			// CheckBelege reads and writes cached batch error containers and fills the partner
			// cache through this service.
			get { return this.cachingService; }
			set { this.cachingService = value; }
		}

		/// <summary>
		/// Gets or sets the FibuBuchenDataService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IFibuBuchenDataService))]
		public IFibuBuchenDataService FibuBuchenDataService
		{
			get { return this.fibuBuchenDataService; }
			set { this.fibuBuchenDataService = value; }
		}

		/// <summary>
		/// Gets or sets the BUSchluesselService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IBUSchluesselService))]
		public IBUSchluesselService BUSchluesselService
		{
			get { return this.buSchluesselService; }
			set { this.buSchluesselService = value; }
		}

		/// <summary>
		/// Gets or sets the BuchenContainerService instance.
		/// </summary>
		[ServiceDependency(Type = typeof(IBuchenContainerService))]
		public IBuchenContainerService BuchenContainerService
		{
			// CheckBelege calls CompleteStapelInfo on this service before any other batch step.
			get { return this.buchenContainerService; }
			set { this.buchenContainerService = value; }
		}
		
		/// <summary>
		/// Gets or sets the TorderelKommunalManager instance.
		/// </summary>
		[ServiceDependency(Type = typeof(ITorderelKommunalManager))]
		public ITorderelKommunalManager TorderelKommunalManager
		{
			// Decides in CheckBelege whether the Kommunal path runs, and performs CheckAndProcess
			// or DeleteBuchungSystem there.
			get { return this.torderelKommunalManager; }
			set { this.torderelKommunalManager = value; }
		}

		#region ICheckService Members

		/// <summary>
		/// Check one field of buchenparameter against the corresponding value of buchenContainer
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchen parameters.</param>
		/// <param name="field">The field name.</param>
		/// <param name="buchenContainer">The buchenContainer containing the value.</param>
		/// <returns>errorContainer</returns>
		public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
		{
			// Returned unchanged if DoTheCheck throws, so a failure looks to the caller like an
			// empty result; the exception is only traced.
			ServiceResultErrorContainerBase serviceResultErrorContainer = new ServiceResultErrorContainerBase(this.validationManager);
			try
			{
				// A non-empty field makes DoTheCheck call each plug-in's CheckValue instead of its
				// full Check.
				serviceResultErrorContainer = this.DoTheCheck(context, buchenParameter, field, buchenContainer);
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
			}

			return serviceResultErrorContainer;
		}

		/// <summary>
		/// Checks the consistence of the buchenContainer and the buchen parameters.
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchen parameters.</param>
		/// <param name="buchenContainer">The buchenContainer.</param>
		/// <returns>The ErrorContainer.</returns>
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
		{
			Guard.ArgumentNotNull(buchenParameter, "buchenParameter");

			ServiceResultErrorContainerBase serviceResultErrorContainer = new ServiceResultErrorContainerBase(this.validationManager);
			try
			{
				// AHK and Nabu machine types take the same full-container check with an empty
				// field; any other type throws.
				if (buchenParameter.IsAHKBuchen())
				{
					serviceResultErrorContainer = this.DoTheCheck(context, buchenParameter, "", buchenContainer);
				}
				else if (buchenParameter.IsNabuBuchen())
				{
					serviceResultErrorContainer = this.DoTheCheck(context, buchenParameter, "", buchenContainer);
				}
				else
				{
					// Raised inside the try, so it is caught below and traced, and the caller
					// receives the empty container from above.
					throw new NotImplementedException("Buchungsmaschinetyp=" + buchenParameter.BuchMaschineTyp.ToString());
				}
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
			}

			return serviceResultErrorContainer;
		}

		/// <summary>
		/// Checks the consistence of the transferStapel and the buchen parameters.
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchen parameters.</param>
		/// <param name="transferStapel">The transferContainer.</param>
		/// <returns>The ErrorContainer.</returns>
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			// Exposes only the error part of CheckBelege; the Checkergebnis with its input and
			// output batches is dropped.
			ServiceResultErrorContainerBase serviceResultErrorContainer = new ServiceResultErrorContainerBase(this.validationManager);
			try
			{
				// These errors have already been filtered by CopyRelevantErrors inside
				// CheckBelege, so no further filtering is applied here.
				ServiceResultValueErrorContainerBase<Checkergebnis> result = this.CheckBelege(context, buchenParameter, transferStapel);
				foreach (IValidationResult error in result.ErrorContainer)
				{
					serviceResultErrorContainer.ErrorContainer.Add(error);
				}
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
			}

			return serviceResultErrorContainer;
		}

		/// <summary>
		/// Checks the consistence of the transferStapel and the buchen parameters.
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchen parameters.</param>
		/// <param name="transferStapel">The transferContainer.</param>
		/// <returns>The ErrorContainer.</returns>
		public ServiceResultValueErrorContainerBase<Checkergebnis> CheckBelege(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
			Guard.ArgumentNotNull(transferStapel, "transferStapel");

			// Value is assigned before the try block, so even after an exception the caller gets a
			// non-null Checkergebnis whose batch properties were never set, beside the error 88889.
			ServiceResultValueErrorContainerBase<Checkergebnis> serviceResultCheckergebnis = new ServiceResultValueErrorContainerBase<Checkergebnis>(this.validationManager);
			serviceResultCheckergebnis.Value = new Checkergebnis();

			try
			{
				// Raises a BuchenException for non-Fibu parameters; the catch at the end turns it
				// into a trace entry and the error 88889.
				ThrowExceptionIf(!(buchenParameter.IsFibuBuchen()), "Buchungsmaschinetyp not allowed");

				// Only Buchungsmaschine and KVOffenePositionen count as booking-machine runs; this
				// flag controls the status reset below and the first two SetPruefstatus calls.
				bool doMBPruefstatus = buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Buchungsmaschine || buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.KVOffenePositionen;
				foreach (TransferBeleg transferBeleg in transferStapel.belege)
				{
					if (transferBeleg.beleg != null)
					{
						// For other machine types every document with a beleg gets status 1. For
						// the two booking-machine types a document is reset only when the scope is
						// FehlerbehaftetePositionen and its current status is not 3. For example,
						// a booking-machine run with that scope and statuses 0, 3 and 5 ends up
						// with 1, 3 and 1.
						if (!doMBPruefstatus || (buchenParameter.Vv2PrfErgUmfang == Pruefergebnisumfang.FehlerbehaftetePositionen && transferBeleg.beleg.Belegpruefstatus != 3))
						{
							transferBeleg.beleg.Belegpruefstatus = (byte)1;
						}
					}
				}

				// fuer den Zugriff auf Datenbankobjekte muss Infos aufbereitet werden
				transferStapel = this.buchenContainerService.CompleteStapelInfo(context, buchenParameter, transferStapel).Value;

				// The flag is true only for Stapelkategorie 22. It stops the Kommunal block below
				// from running.
				bool kostemfelderprueflauf = transferStapel.buchungsstapel.Stapelkategorie == 22;

				// ggf. Finanzimportprotokoll erstellen
				if (buchenParameter.FinreInfo.GenerateFinreZI)
				{
					// Finanzimportprotokoll-Zeilen nur bei Online-Buchmaschine generieren
					if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Online || buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Batch)
					{
						FinReInfoTsParams finReInfoTsParams = new FinReInfoTsParams();
						finReInfoTsParams.TransferStapel = transferStapel;
						finReInfoTsParams.SonstEinzahlKtonr = buchenParameter.FinreInfo.SonstEinzahlKtonr;
						finReInfoTsParams.SonstEinzahlKost1 = buchenParameter.FinreInfo.SonstEinzahlKost1;
						finReInfoTsParams.SonstEinzahlKost2 = buchenParameter.FinreInfo.SonstEinzahlKost2;
						finReInfoTsParams.SonstAuszahlKtonr = buchenParameter.FinreInfo.SonstAuszahlKtonr;
						finReInfoTsParams.SonstAuszahlKost1 = buchenParameter.FinreInfo.SonstAuszahlKost1;
						finReInfoTsParams.SonstAuszahlKost2 = buchenParameter.FinreInfo.SonstAuszahlKost2;
						finReInfoTsParams.Vv2PrfErgUmfang = buchenParameter.Vv2PrfErgUmfang;

						// The service receives the completed batch and the Sonst account and cost
						// fields from FinreInfo; its messages are filtered with the current report
						// scope.
						var result = this.FinReInfoService.GetFinReZIs(context, finReInfoTsParams);

						CopyRelevantErrors(buchenParameter, result.ErrorContainer, serviceResultCheckergebnis.ErrorContainer, false);

						if (result.Value != null)
						{
							// If the returned batch has more documents than the input, for example
							// 4 in and 6 out, the caller's own buchenParameter is switched to
							// Dateibasiert. That value is read again when the Kommunal block
							// decides on the machine type.
							if (transferStapel.belege.Count < result.Value.belege.Count)
							{
								buchenParameter.BuchMBBelegmenge = BusinessComponents.Common.Buchen.Interface.MbBelegmenge.Dateibasiert;
							}

							// Bei Erfolg werden die Zeilen nicht nur gebucht sondern auch geprueft!
							transferStapel = result.Value;
						}
					}
				}

				// Fibu-Konten in den Cache holen
				this.cachingService.FillGeschaeftspartnerCache(context, transferStapel);

				// In Zahlungszeilen bis zu 3 GP-Keys ermitteln.
				ServiceResultValueErrorContainerBase<TransferStapel> result1 = ziConverterService.Import(context, transferStapel);
				// From here on the converted batch is the working batch. The plug-in checks, the
				// status setting and the Kommunal processing all use it.
				transferStapel = result1.Value;
				CopyRelevantErrors(buchenParameter, result1.ErrorContainer, serviceResultCheckergebnis.ErrorContainer, false);

				BuchenErrorContainerAnalysisParams analysisParams = new BuchenErrorContainerAnalysisParams();
				analysisParams.VerarbAblauf = buchenParameter.Vv1VerarbAblauf;
				// The analysis only sees messages gathered so far (report lines and conversion).
				// If it finds a technical error, the plug-in checks are skipped and
				// outTransferStapel stays null.
				IBuchenErrorContainerAnalysisResult analyserServiceResult = this.analyserService.AnalyseSingle(serviceResultCheckergebnis.ErrorContainer, analysisParams).Value;

				// Kommunal-Parameter besorgen
				bool isTorderelKommunal = this.torderelKommunalManager.IsTorderelKommunalRelevant(context, TorderelKommunalApp.Fibu).Value;

				TransferStapel outTransferStapel = null;
				if (!analyserServiceResult.ContainsTechFehler)
				{
					// A cached result is used only for booking-machine runs with a positive
					// Stapelidentifikator outside Kommunal. Kommunal clients therefore never read
					// or write the cache here.
					bool indirekteBuchung = (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Buchungsmaschine || buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.KVOffenePositionen) && buchenParameter.StapelInfo.Stapelidentifikator > 0 && !isTorderelKommunal;

					// With UseCachedCheckResults set, the cache is read. Without it, the check
					// runs and its result is stored. These two flags never both hold.
					bool doCheck = indirekteBuchung && buchenParameter.UseCachedCheckResults;
					bool checkInCache = indirekteBuchung && !buchenParameter.UseCachedCheckResults;

					// A cache miss (null) falls through to a fresh check. Cached errors are
					// filtered again with the current report scope when they are copied.
					IValidationResultCollection errorContainer = doCheck ? this.cachingService.GetErrorContainer(buchenParameter.StapelInfo.Stapelidentifikator) : null;
					if (errorContainer != null)
					{
						CopyRelevantErrors(buchenParameter, errorContainer, serviceResultCheckergebnis.ErrorContainer, false);
					}
					else
					{
						// Plug-ins get the converted batch and fill a new output batch, which
						// becomes outTransferStapel.
						ServiceResultValueErrorContainerBase<TransferStapel> result2 = this.DoTheCheck(context, buchenParameter, transferStapel);

						CopyRelevantErrors(buchenParameter, result2.ErrorContainer, serviceResultCheckergebnis.ErrorContainer, false);

						outTransferStapel = result2.Value;

						if (checkInCache)
						{
							// What gets cached is the whole accumulated result container. This
							// includes the filtered messages from the report lines and conversion
							// steps, not only the plug-in messages.
							this.cachingService.CacheErrorContainer(buchenParameter.StapelInfo.Stapelidentifikator, serviceResultCheckergebnis.ErrorContainer);
						}
					}
				}

				CheckBusinessObject checkBusinessObject = new CheckBusinessObject();
				checkBusinessObject.SetPruefstatus(doMBPruefstatus, transferStapel, serviceResultCheckergebnis.ErrorContainer);
				// On a technical error or a cache hit, outTransferStapel is still null at this
				// point, and CheckBusinessObject receives null.
				checkBusinessObject.SetPruefstatus(doMBPruefstatus, outTransferStapel, serviceResultCheckergebnis.ErrorContainer);

				// The Kommunal step runs after the plug-in checks and status setting, and never
				// for a category-22 run.
				if (isTorderelKommunal && !kostemfelderprueflauf)
				{// Torderel Kommunal --------------------------
					ServiceResultErrorContainerBase serviceResultCheckergebnisK2 = new ServiceResultErrorContainerBase(this.validationManager);

					// Works on a clone so that the machine type and state changes below stay out
					// of the caller's buchenParameter.
					BuchenParameter buchenParameterPrf = buchenParameter.Clone();

					bool doDsvBuchungAndFehlerpruef = false;
					bool doDsvRuecknahmeOhnePrufen = false;
					if (buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.Online || buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.Batch)
					{
						// Online and Batch runs with BuchMBState None do neither processing nor
						// rollback.
						if (buchenParameterPrf.BuchMBState != BuchMBState.None)
						{
							// If the processing sequence is Buchung, the state must be Buchen; any
							// other state throws and ends CheckBelege through the catch block.
							ThrowExceptionIf(buchenParameterPrf.Vv1VerarbAblauf == Verarbeitungsablauf.Buchung &&
								buchenParameterPrf.BuchMBState != BuchMBState.Buchen, "Vv1VerarbAblauf not allowed");

							// The count is taken after scope filtering, so warnings dropped by the
							// scope do not prevent processing. If a warning survived the filter,
							// processing is skipped.
							if (serviceResultCheckergebnis.ErrorContainer.Count == 0)
							{
								doDsvBuchungAndFehlerpruef = true;
							}
							else if (buchenParameterPrf.BuchVerarbModus == BuchVerarbModusTyp.Belegsatzweise)
							{
								// When errors remain and processing is per document set, the
								// generated Kommunal data is rolled back instead of processed.
								doDsvRuecknahmeOhnePrufen = true;
							}
							// A batch marked Dateibasiert above, or already set so by the caller,
							// is processed on the clone as a booking-machine run with state
							// PruefenAndBuchen.
							if (buchenParameterPrf.BuchMBBelegmenge == BusinessComponents.Common.Buchen.Interface.MbBelegmenge.Dateibasiert)
							{
								buchenParameterPrf.BuchMaschineTyp = BuchungsmaschineTyp.Buchungsmaschine;
								buchenParameterPrf.BuchMBState = BuchMBState.PruefenAndBuchen;
							}
						}
					}
					else if (buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.Programm
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.BxCheck
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.Buchungsmaschine
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.KVOffenePositionen
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.FinReZI
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.SteIReInfo
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.SteIReDlg
						|| buchenParameterPrf.BuchMaschineTyp == BuchungsmaschineTyp.Import
						)
					{
						// These machine types always process, whatever errors were found earlier.
						doDsvBuchungAndFehlerpruef = true;
					}

					if (doDsvBuchungAndFehlerpruef)
					{// Buchung und normale Fehlerpruefung
						// Gets both the working batch and the plug-in output batch, which may be
						// null; its returned batch replaces the working batch.
						ServiceResultValueErrorContainerBase<TransferStapel> result3 = this.torderelKommunalManager.CheckAndProcess(context, buchenParameterPrf, transferStapel, outTransferStapel);
						// fensterImmer is true, so Information messages from processing are kept
						// whatever the scope.
						CopyRelevantErrors(buchenParameterPrf, result3.ErrorContainer, serviceResultCheckergebnisK2.ErrorContainer, true);
						transferStapel = result3.Value;
					}
					if (doDsvRuecknahmeOhnePrufen == true)
					{// Erzeugte TorderelKommunal-Daten zuruecknehmen
						ServiceResultValueErrorContainerBase<TransferStapel> result4 = this.torderelKommunalManager.DeleteBuchungSystem(context, transferStapel);
						CopyRelevantErrors(buchenParameterPrf, result4.ErrorContainer, serviceResultCheckergebnisK2.ErrorContainer, false);
						transferStapel = result4.Value;
					}

					// The Kommunal messages are filtered a second time, with the clone's settings,
					// as they are merged into the main result.
					CopyRelevantErrors(buchenParameterPrf, serviceResultCheckergebnisK2.ErrorContainer, serviceResultCheckergebnis.ErrorContainer, true);

					// Here the status is always set in booking-machine mode, and only the Kommunal
					// messages are used, not the earlier check errors.
					checkBusinessObject.SetPruefstatus(true, transferStapel, serviceResultCheckergebnisK2.ErrorContainer);
				}
				// Torderel Kommunal --------------------------


				serviceResultCheckergebnis.Value.InpTransferStapel = transferStapel;
				// InpTransferStapel holds the working batch after every replacement above;
				// OutTransferStapel holds the plug-in output or null.
				serviceResultCheckergebnis.Value.OutTransferStapel = outTransferStapel;
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
				IValidationResult validationResult = serviceResultCheckergebnis.ErrorContainer.CreateNewValidationResult("88889");
				validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Fatal);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.Exception", exc.Message);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.StackTrace", exc.StackTrace);
				serviceResultCheckergebnis.ErrorContainer.Add(validationResult);
			}

			return serviceResultCheckergebnis;
		}

		/// <summary>
		/// Clear the Prüfstatus of all Belege of buchenContainer.
		/// </summary>
		/// <param name="buchenContainer">The buchenContainer.</param>
		/// <param name="errorContainer">Eventuell entstandene Fehlercontainer</param>
		public void ClearPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errorContainer)
		{
			try
			{
				// A new CheckBusinessObject is created for each call, so no state is shared
				// between calls; exceptions are traced and not passed to the caller.
				CheckBusinessObject checkBusinessObject = new CheckBusinessObject();
				checkBusinessObject.ClearPruefstatus(buchenContainer, errorContainer);
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
			}
		}

		/// <summary>
		/// Set the Pruefstatus of all Belege of buchenContainer.
		/// </summary>
		/// <param name="buchenContainer">The buchenContainer.</param>
		/// <param name="errorContainer">Eventuell entstandene Fehlercontainer</param>
		public void SetPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errorContainer)
		{
			try
			{
				// Like ClearPruefstatus: a fresh helper object, and any exception only goes to the
				// trace.
				CheckBusinessObject checkBusinessObject = new CheckBusinessObject();
				checkBusinessObject.SetPruefstatus(buchenContainer, errorContainer);
			}
			catch (Exception exc)
			{
				this.ServerTrace(TraceCategories.Default, exc);
			}
		}

		#endregion

		#region private Hilfsmethoden

		/// <summary>
		/// Löst eine Exception aus falls eine bestimmte Bedingung erfüllt ist.
		/// </summary>
		/// <param name="condition">Die Prüfbedingung.</param>
		/// <param name="fehlertext">Der Fehlertext.</param>
		private static void ThrowExceptionIf(bool condition, string fehlertext)
		{
			// Every message gets the "CheckService: " prefix, and the exception is a
			// BuchenException, which the public methods catch and trace.
			if (condition)
			{
				throw new BuchenException("CheckService: " + fehlertext);
			}
		}

		/// <summary>
		/// Checks the consistence of the buchenParameter and the given transferStapel.
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchenParameter</param>
		/// <param name="transferStapelInp">Input transfer container.</param>
		/// <returns>ErrorContainer</returns>
		private ServiceResultValueErrorContainerBase<TransferStapel> DoTheCheck(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp)
		{
			// Collects the plug-in messages unfiltered; callers apply CopyRelevantErrors.
			ServiceResultValueErrorContainerBase<TransferStapel> serviceResultValueErrorContainer = new ServiceResultValueErrorContainerBase<TransferStapel>(this.validationManager);

			// A single output batch is shared by every plug-in in the loop, so each plug-in
			// receives the same instance that earlier plug-ins were handed.
			TransferStapel transferStapelOutp = new TransferStapel();
			// The list depends only on the machine type. Its keys and values are passed to
			// GetCheckService as type and name.
			CheckServiceList checkServiceList = new CheckServiceList(buchenParameter.BuchMaschineTyp);

			// ein neues Belegset wird aufgebaut
			foreach (KeyValuePair<string, string> actCheckService in checkServiceList)
			{
				IExtenderCheckService extenderCheckService = this.GetCheckService(actCheckService.Key, actCheckService.Value);
				// Plug-ins that cannot be resolved are skipped; only GetCheckService writes a
				// trace entry for them.
				if (extenderCheckService != null)
				{
					ServiceResultErrorContainerBase serviceResultErrorContainer = extenderCheckService.Check(context, buchenParameter, transferStapelInp, transferStapelOutp);

					foreach (IValidationResult error in serviceResultErrorContainer.ErrorContainer)
					{
						serviceResultValueErrorContainer.ErrorContainer.Add(error);
					}
				}
			}

			// Returned even when no plug-in ran, in which case it is an empty new TransferStapel.
			serviceResultValueErrorContainer.Value = transferStapelOutp;

			return serviceResultValueErrorContainer;
		}

		/// <summary>
		/// Checks the consistence of the buchenParameter and the given buchenContainer.
		/// </summary>
		/// <param name="context">The Context</param>
		/// <param name="buchenParameter">Global buchenParameter</param>
		/// <param name="field">The field name.</param>
		/// <param name="buchenContainer">The buchenContainer.</param>
		/// <returns>ErrorContainer</returns>
		private ServiceResultErrorContainerBase DoTheCheck(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
		{
			ServiceResultErrorContainerBase serviceResultErrorContainer = new ServiceResultErrorContainerBase(this.validationManager);
			IBuchenContainer buchenContainerRetVal = new BuchenContainer(this.validationManager);
			CheckServiceList checkServiceList = new CheckServiceList(buchenParameter.BuchMaschineTyp);

			foreach (KeyValuePair<string, string> actCheckService in checkServiceList)
			{
				IExtenderCheckService extenderCheckService = this.GetCheckService(actCheckService.Key, actCheckService.Value);

				if (extenderCheckService != null)
				{
					ServiceResultErrorContainerBase serviceResultErrorContainerLoc = new ServiceResultErrorContainerBase(this.validationManager);
					// Check passes an empty string and CheckValue passes the caller's field. A
					// null field throws here, and CheckValue's catch turns that into an empty
					// result.
					if (field.Length != 0)
					{
						serviceResultErrorContainerLoc = extenderCheckService.CheckValue(context, buchenParameter, field, buchenContainer);
					}
					else
					{
						serviceResultErrorContainerLoc = extenderCheckService.Check(context, buchenParameter, buchenContainer, buchenContainerRetVal);
					}

					foreach (IValidationResult error in serviceResultErrorContainerLoc.ErrorContainer)
					{
						serviceResultErrorContainer.ErrorContainer.Add(error);
					}
				}
			}

			return serviceResultErrorContainer;
		}

		/// <summary>
		/// GetCheckService
		/// </summary>
		/// <param name="serviceType">Typ des Service eine</param>
		/// <param name="serviceName">Name des  Service eine</param>
		/// <returns>Service instance</returns>
		private IExtenderCheckService GetCheckService(string serviceType, string serviceName)
		{
			IExtenderCheckService checkService = null;
			// The dictionary is keyed by name only, so the first instance found for a name is
			// reused for the lifetime of this service.
			if (this.checkServices.TryGetValue(serviceName, out checkService))
			{
				return checkService;
			}

			// An instance is created through the type catalog only when workItem.Items has none
			// for the name. Otherwise the existing item, possibly added by other code, is used.
			if (!this.workItem.Items.Contains(serviceName))
			{
				checkService = this.extendedTypeCatalogService.CreateInstance(serviceName, null) as IExtenderCheckService;
				if (checkService != null)
				{
					// Registered under its name so that the Get below and later lookups find it.
					this.workItem.Items.Add(checkService, serviceName);
					Tracer.Information(TraceCategories.Default, "CheckService.CheckValue: Added %1 to workItem.Items", serviceName);
				}
			}

			checkService = this.workItem.Items.Get(serviceName) as IExtenderCheckService;
			if (checkService != null)
			{
				Tracer.Information(TraceCategories.Default, "CheckService.CheckValue: Found " + serviceName);
			}
			else
			{
				Tracer.Error(TraceCategories.Default, "CheckService.CheckValue: Not found: %1", serviceName);
			}

			// A failed lookup is not cached, so the next call for that name tries again.
			if (checkService != null)
			{
				this.checkServices.Add(serviceName, checkService);
			}

			return checkService;
		}

		/// <summary>
		/// CopyRelevantErrors
		/// </summary>
		/// <param name="buchenParameter">buchenParameter</param>
		/// <param name="oldErrorContainer">oldErrorContainer</param>
		/// <param name="newErrorContainer">newErrorContainer</param>
		/// <param name="fensterImmer">fensterImmer</param>
		private static void CopyRelevantErrors(BuchenParameter buchenParameter, IValidationResultCollection oldErrorContainer, IValidationResultCollection newErrorContainer, bool fensterImmer)
		{
			foreach (IValidationResult error in oldErrorContainer)
			{
				// Every message must carry a severity entry; a missing one throws, and any
				// messages already copied stay in the target.
				if (!error.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"))
				{
					throw new BuchenException("Fehlertyp fehlt!");
				}

				BusinessComponents.Common.Buchen.Interface.BuchenSeverity severity = (BusinessComponents.Common.Buchen.Interface.BuchenSeverity)error.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"];
				// Fatal and Error are always kept. Warning is dropped only for scope
				// FehlerbehaftetePositionen. Information is kept for every other scope except
				// BestandenPositionen, or whenever fensterImmer is set. For example, with
				// BestandenPositionen and fensterImmer false, Warning is kept and Information is
				// dropped. With fensterImmer true, that Information is kept.
				if (severity == BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Fatal
					|| severity == BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Error
					|| (severity == BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Warning && buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.FehlerbehaftetePositionen)
					|| (severity == BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Information &&
						buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.FehlerbehaftetePositionen && buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.BestandenPositionen)
					|| (severity == BusinessComponents.Common.Buchen.Interface.BuchenSeverity.Information && fensterImmer))
				{
					// The message objects themselves are added, so the source and target
					// collections hold the same instances.
					newErrorContainer.Add(error);
				}
			}
		}
		#endregion
	}
}
