/*
 * Exposes the posting settings as a service registered for IBuchenPropertiesService. The
 * constructor creates one BuchenPropertiesBusinessObject, and the service keeps it for its whole
 * lifetime. Its cache and working copy therefore carry over from one Get or Set call to the next.
 * Both methods check their arguments, delegate to that object, and turn any exception into a
 * server trace and a null result.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;

    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.SettingsModel;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Service zum Speichern / Lesen der Einstellungen des Buchens.
    /// </summary>
    [Service(typeof(IBuchenPropertiesService), AddOnDemand = true)]
    public class BuchenPropertiesService : ServiceBase, IBuchenPropertiesService
    {
        #region Members

        //
        // Private attributes
        //

        private ISettingsManager settingsManager;

        private IValidationManager validationManager;

        private IBusinessContextService businessContextService;

        private BuchenPropertiesBusinessObject businessObject;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initialisiert eine neue Instanz der BuchenPropertiesService-Klasse.
        /// </summary>
        [InjectionConstructor]
        public BuchenPropertiesService(
            [ServiceDependency] ISettingsManager settingsManager, [ServiceDependency] IValidationManager validationManager,
            [ServiceDependency] IBusinessContextService businessContextService)
        {
            this.settingsManager = settingsManager;
            this.validationManager = validationManager;
            this.businessContextService = businessContextService;

            // Created once, so the settings cache survives between calls; a new object per call
            // would start with an empty cache every time.
            this.businessObject = this.CreateBusinessObject();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Überträgt Einstellungen zum Buchen auf den Server.
        /// </summary>
        /// <param name="context">Context der Operation</param>
        /// <param name="param">Parameter(s)</param>
        /// <returns>Rückgabe-Handle</returns>
        public ServiceResultErrorContainerBase Set(Context context, BuchenPropertiesParams param)
        {
            try
            {
                // The checks sit inside try, so a null argument is traced and returned as null.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                return this.businessObject.Set(context, param);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller sees only the null return.
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Fordert vom Server die Einstellungen zum Buchen an.
        /// </summary>
        /// <param name="context">Context der Operation</param>
        /// <returns>Rückgabe-Handle</returns>
        public ServiceResultValueBase<BuchenPropertiesHost> Get(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                // Uses the shared instance, so a Get for the same client as the last load or save
                // is served from the cache.
                return this.businessObject.Get(context);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Erzeugung des entsprechenden Business-Objekts.
        /// </summary>
        public BuchenPropertiesBusinessObject CreateBusinessObject()
        {
            // Returns a new, separate object with its own empty cache, not the instance that Get
            // and Set use.
            return new BuchenPropertiesBusinessObject(
                this.settingsManager, this.validationManager, this.businessContextService);
        }

        #endregion
    }
}
