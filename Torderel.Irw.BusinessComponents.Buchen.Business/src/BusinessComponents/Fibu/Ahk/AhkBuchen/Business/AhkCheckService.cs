/*
 * Checks acquisition and production cost bookings by handing the whole booking to a newly built
 * AhkBuchungsmaschine, which records its findings in the returned result's error container. The
 * services injected through the dependency properties are passed to every machine, and the
 * validation manager builds each result. Any exception during a check is turned into one fatal
 * validation entry instead of being thrown. The single-field check only traces the field name and
 * never reports an error.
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
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
	/// <summary>
	/// Dienst zum Prüfen von Buchungen für die AHK-Buchungsmaschine.
	/// </summary>
	[Service(typeof(IAhkCheckService), AddOnDemand = true)]
	public partial class AhkCheckService : ServiceBase, IAhkCheckService
    {
        /// <summary>
        /// Injected through DataAccessService and read directly when a machine is built, so it must
        /// be set before Check runs.
        /// </summary>
        private IDataAccessService dataAccessService;
        /// <summary>
        /// Injected through StatementService and passed unchanged to every machine.
        /// </summary>
        private IExtendedSqlStatementService statementService;
        /// <summary>
        /// Injected through KontoFktService and passed unchanged to every machine.
        /// </summary>
        private IKontoFunktionenService kontoFktService;
        /// <summary>
        /// Used only to construct result objects; that construction sits outside any try block, so
        /// an exception from it reaches the caller.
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

        #region IExtenderCheckService Member
        /// <summary>
        /// Prüfung des mitgegebenen Feld-Wertes
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="buchenParameter">steuert die Verarbeitung.</param>
        /// <param name="field">Eingabefeldname.</param>
        /// <param name="buchenContainer">Eingabe-Container.</param>
        /// <returns>Rückgabe von ungültigen Werte.</returns>
        public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
        {
            // The field value and container are not inspected, and the result gets no entries, so
            // every field passes this check.
            ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(ValidationManager);
            Tracer.Information(TraceCategories.Default, "AhkCheckService.CheckValue: Checked Value of Field {0}", field);
            return result;
        }

        /// <summary>
        /// Prüft die gesamte Buchung.
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="buchenParameter">steuert die Verarbeitung.</param>
        /// <param name="buchenContainerInp">Eingabecontainer.</param>
        /// <param name="buchenContainerOut">Ausgabecontainer.</param>
        /// <returns>Fehlerliste, ggf. mit Hinweisen.</returns>
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            // Created before the try block so that the machine and the catch branch write into the
            // same error container that is returned.
            ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(ValidationManager);
			try
			{
                AhkBuchungsmaschine ahkBuchungsmaschine = CreateAhkBuchungsmaschine();
                CheckNotNull(ahkBuchungsmaschine, "AhkBuchungsmaschine erstellen!");

                // The machine adds its findings straight to the result's error container, and they
                // are returned as they stand; both booking containers are passed on as given.
                ahkBuchungsmaschine.Pruefen(
                    context,
                    buchenParameter,
                    buchenContainerInp,
                    buchenContainerOut,
                    result.ErrorContainer);

                Tracer.Information(TraceCategories.Default, "AhkCheckService.Check: Checked");
			}
			catch (Exception ex)
			{
				Tracer.Information(TraceCategories.Default, ex.Message);
				// Any exception, including a null machine, becomes one entry with code 88889,
				// fatal severity, the message and the stack trace, so Check does not throw for
				// failures inside the try block.
				IValidationResult validationResult = result.ErrorContainer.CreateNewValidationResult("88889");
				validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Fatal);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
				validationResult.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
				result.ErrorContainer.Add(validationResult);
			}
			return result;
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
            // Rejects null by throwing; Check's catch block turns this into the fatal 88889 entry.
            if (pruefobject == null)
            {
                throw new ArgumentNullException(">> " + fehlertext + " <<");
            }
        }
        
        /// <summary>
        /// Erstellt eine AhkBuchungsmaschine.
        /// </summary>
        /// <returns>AhkBuchungsmaschine.</returns>
		private AhkBuchungsmaschine CreateAhkBuchungsmaschine()
        {
            // Each check gets its own machine, built from the three injected services as they
            // stand in the fields at this moment.
            return new AhkBuchungsmaschine(dataAccessService, statementService, kontoFktService);
        }
        #endregion
    }
}
