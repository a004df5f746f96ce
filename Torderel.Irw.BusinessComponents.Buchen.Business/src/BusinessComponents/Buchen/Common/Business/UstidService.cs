/*
 * Offers the check of a VAT identification number, without and with a date, as a service. All four
 * dependencies arrive through property injection. Each call builds a new UstidBusinessObject from
 * them, which runs the check and returns its own result container. If an exception escapes the
 * business object, or a guard fails, it is traced and added to the returned container. It goes in
 * as a validation result with id "88889" and error severity, together with the exception message
 * and stack trace. Callers therefore always get a container back and never an exception.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Interop.KrFibuCom;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// implements the IUstidService
    /// </summary>
    [Service(typeof(IUstidService), AddOnDemand = true)]
    public class UstidService : ServiceBase, IUstidService
    {
        /// <summary>
        /// dataaccess-service.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Zugriff auf statement-service.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// com-buchungsmodul-service.
        /// </summary>
        private IComBuchungsmodulService comBumoService;
        /// <summary>
        /// validation manager
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        ///  Gets or sets validation manager
        /// </summary>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            // The container sets this after construction. It is used here for the fallback result
            // and is also passed on to each business object.
            get { return this.validationManager; }
            set { this.validationManager = value; }
        }
        /// <summary>
        /// DataAccess-Service.
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get { return this.dataAccessService; }
            set { this.dataAccessService = value; }
        }

        /// <summary>
        /// Statement-Service.
        /// </summary>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get { return this.statementService; }
            set { this.statementService = value; }
        }

        /// <summary>
        /// ComBumo-Service.
        /// </summary>
        [ServiceDependency(Type = typeof(IComBuchungsmodulService))]
        public IComBuchungsmodulService ComBumoService
        {
            // The business object's constructor guards this service. Since that constructor runs
            // inside the try of each check, a missing injection surfaces as the "88889" entry of
            // that check.
            get { return this.comBumoService; }
            set { this.comBumoService = value; }
        }

        /// <summary>
        /// Überprüfung der Ustid ohne Datum
        /// </summary>
        /// <param name="context">aktueller Arbeitsplatzkontext.</param>
        /// <returns>Validationergebnisse(Errorcontainer)</returns>
        public ServiceResultErrorContainerBase CheckUstid(Torderel.Irw.Kernel.Context context, UstidParams param)
        {
            // This container is only kept when the business object call throws; on success it is
            // replaced by the container the business object built.
            var result = new ServiceResultErrorContainerBase(validationManager);

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The business object already catches its own exceptions, so this catch mainly
                // sees null arguments and failures while the business object is constructed.
                result = this.CreateBusinessObject().CheckUstid(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
                // The AdditionalValues keys are plain string literals, so readers of the container
                // must look them up by exactly these strings.
                var valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }
            
            return result;
        }

        /// <summary>
        /// Überprüfung der Ustid mit Datum
        /// </summary>
        /// <param name="context">aktueller Arbeitsplatzkontext.</param>
        /// <returns>Validationergebnisse(Errorcontainer)</returns>
        public ServiceResultErrorContainerBase CheckUstidAndDate(Torderel.Irw.Kernel.Context context, UstidParams param)
        {
            var result = new ServiceResultErrorContainerBase(validationManager);

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // This has the same flow as CheckUstid; only the business object method differs,
                // and that method passes the date on to the interop check.
                result = this.CreateBusinessObject().CheckUstidAndDate(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
                var valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }
        /// <summary>
        /// Erzeugt das Ustid-Businessobject und reicht die benötigten Dienste weiter.
        /// </summary>
        /// <returns>UstidBusinessObject.</returns>
        private UstidBusinessObject CreateBusinessObject()
        {
            // The business object constructor guards the three services; the validation manager is
            // passed on as it is.
            return new UstidBusinessObject(
                this.dataAccessService,
                this.statementService,
                this.comBumoService,
                this.validationManager);
        }
    }
}
