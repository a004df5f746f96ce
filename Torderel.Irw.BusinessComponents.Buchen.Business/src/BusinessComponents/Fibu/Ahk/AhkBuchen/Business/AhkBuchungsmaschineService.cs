/*
 * Posts acquisition and production cost bookings, and clears or writes their summary fields, by
 * handing each request to a newly built AhkBuchungsmaschine. The outcome comes back as a result
 * object that carries an error container and, for postings, refresh info. The data access,
 * statement and account function services come in through the dependency properties and are passed
 * to every machine, while the validation manager builds each result. Every operation has the same
 * shape: create the result first, do the work inside a try block, and turn any exception into one
 * fatal validation entry. Callers therefore read failures from the returned container instead of
 * catching them.
 */
using System;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business;
using TraceCategories = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business.TraceCategories;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
	/// <summary>
	/// Dienst zum Erstellen, Prüfen, Löschen, etc. von Buchungen für die AHK-Buchungsmaschine.
	/// </summary>
	[Service(typeof(IAhkBuchungsmaschineService), AddOnDemand = true)]
	public partial class AhkBuchungsmaschineService : ServiceBase, IAhkBuchungsmaschineService
	{
        /// <summary>
        /// Set by the framework through the DataAccessService property and read directly by
        /// CreateAhkBuchungsmaschine, so injection must happen before any operation runs.
        /// </summary>
        private IDataAccessService dataAccessService;
        /// <summary>
        /// Injected through StatementService and handed unchanged to every machine that is built.
        /// </summary>
        private IExtendedSqlStatementService statementService;
        /// <summary>
        /// Injected through KontoFktService and handed unchanged to every machine that is built.
        /// </summary>
        private IKontoFunktionenService kontoFktService;
        /// <summary>
        /// Used only to construct result objects; that construction sits outside the try block in
        /// each operation, so an exception from it reaches the caller directly.
        /// </summary>
        private IValidationManager validationManager;
        #region ServiceDependency
        /// <value>The data access service.</value>
		[ServiceDependency(Type = typeof(IDataAccessService))]
		public IDataAccessService DataAccessService
		{
			get { return dataAccessService; }
			set { dataAccessService = value; }
		}

        /// <value>The statement service.</value>
		[ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
		public IExtendedSqlStatementService StatementService
		{
			get { return statementService; }
			set { statementService = value; }
		}

        /// <value>The konto FKT service.</value>
		[ServiceDependency(Type = typeof(IKontoFunktionenService))]
		public IKontoFunktionenService KontoFktService
		{
			get { return kontoFktService; }
			set { kontoFktService = value; }
		}

        /// <value>The validation manager.</value>
		[ServiceDependency]
		public IValidationManager ValidationManager
		{
			get { return validationManager; }
			set { validationManager = value; }
		}
        #endregion

        #region IExtenderBuchungsmaschineService Member

        /// <summary>
        /// Erstellt die Buchungssätze
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="buchenParameter">Parameter, steuert die Verarbeitung.</param>
        /// <param name="buchenContainerInp">Eingabecontainer.</param>
        /// <param name="buchenContainerOut">Ausgabecontainer.</param>
        /// <returns>Fehlerliste, ggf. mit Hinweisen.</returns>
		public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            // Built before the try block so that the catch branch adds its fatal entry to the same
            // object that is returned.
            ServiceResultErrorContainerRefreshInfoBase errorContainerRefreshResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

			try
			{
                AhkBuchungsmaschine ahkBuchungsmaschine = CreateAhkBuchungsmaschine();
                CheckNotNull(ahkBuchungsmaschine, "AhkBuchungsmaschine erstellen!");

                // The machine reports business errors by adding them straight to the result's
                // error container; only exceptions go through the catch branch below.
                ahkBuchungsmaschine.Buchen(
                    context,
                    buchenParameter,
                    buchenContainerInp,
                    buchenContainerOut,
                    errorContainerRefreshResult.ErrorContainer);

                // Reads back the data object set that the machine left under the "Ahk" key of the
                // output container. If that entry is not an IAhkBuchenData, the as-cast yields
                // null, the DOS access throws NullReferenceException and the call ends as a fatal
                // 88889 entry.
                ExtendedDataObjectSet extDataSet =
                    (buchenContainerOut.Container["Ahk"] as IAhkBuchenData).DOS;
                IAhkWertebelegList ahkWbList = extDataSet.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList;
                // No refresh data is gathered when the set holds no "AhkWertebeleg" list of this
                // interface type, and the call still ends as processed.
                if (ahkWbList != null)
                {
                    // Each value voucher adds its account number, batch id and voucher id so that
                    // screens know what to reload. Nothing is filtered here, so two vouchers in
                    // one batch pass the same batch id to StapelIds twice.
                    foreach (AhkWertebeleg ahkWertebeleg in ahkWbList)
                    {
                        errorContainerRefreshResult.
                            RefreshInfo.Bewegungsdaten.Konten.Add(ahkWertebeleg.Kontonummer);
                        errorContainerRefreshResult.
                            RefreshInfo.Bewegungsdaten.StapelIds.Add(ahkWertebeleg.Stapelidentifikator);
                        errorContainerRefreshResult.
                            RefreshInfo.Bewegungsdaten.BelegIds.Add(ahkWertebeleg.Belegidentifikator);
                    }
                }

                Tracer.Information(TraceCategories.Default, "AhkBuchungsmaschineService.CreateBuchungen: Processed");
			}
			catch (Exception ex)
			{
				Tracer.Information(TraceCategories.Default, ex.Message);
				// Any exception, whether from building the machine, posting or reading back the
				// data, becomes a single entry with code 88889, fatal severity, the message and
				// the stack trace. Refresh entries added before the failure stay in the result.
				IValidationResult validationResult = errorContainerRefreshResult.ErrorContainer.CreateNewValidationResult("88889");
				validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Fatal);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
				errorContainerRefreshResult.ErrorContainer.Add(validationResult);
			}
			return errorContainerRefreshResult;
        }

        /// <summary>
        /// Löschen der Verdichtungsfelder
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="buchenParameter">steuert die Verarbeitung.</param>
        /// <param name="buchenContainer">Container mit Informationen.</param>
        /// <returns>Fehlerliste, ggf. mit Hinweisen.</returns>
		public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

            try
            {
                AhkBuchungsmaschine ahkBuchungsmaschine = CreateAhkBuchungsmaschine();
                CheckNotNull(ahkBuchungsmaschine, "AhkBuchungsmaschine erstellen!");

                // Unlike CreateBuchungen, no error container is passed, so the machine can report
                // problems only by throwing. No refresh info is gathered.
                ahkBuchungsmaschine.ClearVerdichtungen(
                    context,
                    buchenParameter,
                    buchenContainer);

                Tracer.Information(TraceCategories.Default, "AhkBuchungsmaschineService.ClearVerdichtungen: Processed");
            }
            catch (Exception ex)
            {
                // As in CreateBuchungen, the exception is turned into a fatal 88889 entry with
                // message and stack trace, so the method does not throw for failures inside the
                // try block.
                Tracer.Information(TraceCategories.Default, ex.Message);
                IValidationResult validationResult = result.ErrorContainer.CreateNewValidationResult("88889");
                validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Fatal);
                validationResult.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                validationResult.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(validationResult);
            }
            return result;
        }

        /// <summary>
        /// Schreiben der Verdichtungsfelder
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="buchenParameter">steuert die Verarbeitung.</param>
        /// <param name="buchenContainer">Container mit Informationen.</param>
        /// <returns>Fehlerliste, ggf. mit Hinweisen.</returns>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

            try
            {
                AhkBuchungsmaschine ahkBuchungsmaschine = CreateAhkBuchungsmaschine();
                CheckNotNull(ahkBuchungsmaschine, "AhkBuchungsmaschine erstellen!");

                // Same shape as ClearVerdichtungen: the machine gets no error container, so only
                // an exception produces an entry, and no refresh info is gathered.
                ahkBuchungsmaschine.WriteVerdichtungen(
                    context,
                    buchenParameter,
                    buchenContainer);

                Tracer.Information(TraceCategories.Default, "AhkBuchungsmaschineService.WriteVerdichtungen: Processed");
            }
            catch (Exception ex)
            {
                Tracer.Information(TraceCategories.Default, ex.Message);
                IValidationResult validationResult = result.ErrorContainer.CreateNewValidationResult("88889");
                validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Fatal);
                validationResult.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                validationResult.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(validationResult);
            }
            return result;
        }

        /// <summary>
        /// Löscht Buchungen für den angegebenen Suchraum
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="deleteparams">steuert die Verarbeitung.</param>
        /// <returns>Fehlerliste, ggf. mit Hinweisen.</returns>
		public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteDataParams deleteparams)
        {
            // Neither argument is read; the caller always gets a fresh result with no entries
            // added here.
            ServiceResultErrorContainerRefreshInfoBase errorContainerRefreshResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
			return errorContainerRefreshResult;
		}
        #endregion

        #region Hilfsmethoden
        /// <summary>
        /// prüft übergebenes Objekt auf null und meldet ggf. einen Fehler inklusive Hinweistext
        /// </summary>
        /// <param name="pruefobject">zu pruefendes Objekt.</param>
        /// <param name="fehlertext">Fehlermeldung.</param>
		private static void CheckNotNull(Object pruefobject, String fehlertext)
        {
            // Rejects null by throwing; each caller relies on its own catch block to turn this
            // into a fatal 88889 entry.
            if (pruefobject == null)
            {
                // ArgumentNullException(string) takes the text as the parameter name, so the
                // message stored in the fatal entry is a standard null-value message that names
                // ">> " plus the given text plus " <<".
                throw new ArgumentNullException(">> " + fehlertext + " <<");
            }
        }
        
        /// <summary>
        /// Erstellt eine AhkBuchungsmaschine
        /// </summary>
        /// <returns>AhkBuchungsmaschine.</returns>
		private AhkBuchungsmaschine CreateAhkBuchungsmaschine()
        {
            // Each call gets a new machine, so no machine state carries over between calls. Only
            // the three injected services are shared, read from the fields at this moment.
            return new AhkBuchungsmaschine(dataAccessService, statementService, kontoFktService);
        }
        #endregion
    }
}
