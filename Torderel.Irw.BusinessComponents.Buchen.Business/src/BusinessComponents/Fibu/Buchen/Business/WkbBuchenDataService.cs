/*
 * Exposes the recurring booking reads as a service registered under IWkbBuchenDataService. Each
 * read creates a new WkbBuchenDataBusinessObject from the base class's data access service,
 * statement service and cache manager, then forwards the call to it. Any exception, including a
 * failed argument check, is passed to ServerTrace and the method returns null. Callers must
 * therefore check the result for null instead of catching exceptions.
 */
using System;

using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;

using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;


namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// exportierbare methoden für wkb
    /// </summary>
    [Service(typeof(IWkbBuchenDataService), AddOnDemand = true)]
    public class WkbBuchenDataService : FibuBuchenDataService, IWkbBuchenDataService
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor mit der Injection der benötigten Objekte
        /// </summary>
        /// <param name="buchenIdentifierService">Buchungs Id Service</param>
        [InjectionConstructor]
        public WkbBuchenDataService([ServiceDependency] IBuchenIdentifierService buchenIdentifierService)
            : base (buchenIdentifierService)
        { 
        }
        #endregion

        #region Buchungsdaten

        /// <summary>
        /// erstellt neuen wkb-datenpool
        /// </summary>
        /// <returns></returns>
        public override IBuchenData CreateBuchenData()
        {
            // New data starts from the base's empty booking data plus an empty recurring booking
            // list, which the WkbBuchenData constructor registers in its DOS.
            return new WkbBuchenData(base.CreateBuchenData() as FibuBuchenData ,new WiederkehrendeBuchungList());
        }
            
        /// <summary>
        /// Ermittelt die für die Buchungsvorbereitung notwendigen Buchungsdaten
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Parameter</param>
        public override IBuchenData GetBuchenData(Context context, BuchenDataParams param)
        {
            try
            {
                // The guards sit inside the try, so a null argument also ends in ServerTrace and a
                // null result rather than an exception for the caller.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                WkbBuchenDataBusinessObject businessObject =  this.CreateBusinessObject();

                return businessObject.GetBuchenData(context, param);
            }
            catch (Exception serverException)
            {
                ServerTrace(TraceCategories.Default, serverException);
            }
            return null;
        }

        /// <summary>
        /// liest wkb ein für verarbeitung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="datumBis">nur wkb, wo ausfnaechstesdatum kleiner als datum bis</param>
        /// <returns></returns>
        public IWkbBuchenData GetBuchenDataVerarbeitung(IContext context, DateTime datumBis)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                // datumBis is not checked here; any date is passed on unchanged to the business
                // object.
                WkbBuchenDataBusinessObject businessObject = CreateBusinessObject();
                return businessObject.GetBuchenDataVerarbeitung(context, datumBis);
            }
            catch (Exception serverException)
            {
                ServerTrace(TraceCategories.Default, serverException);
            }
            return null;
        }

        /// <summary>
        /// wkb daten für vorbereitung janeub...
        /// nur noch die eintreffen , die an der reihe sind (z.b. jan-end)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="datumBis"></param>
        /// <returns></returns>
        public IWkbBuchenData GetBuchenDataJaUeb(IContext context, DateTime datumBis)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                WkbBuchenDataBusinessObject businessObject = CreateBusinessObject();
                // The business object's year-end read uses no date condition, so the date given
                // here does not limit the result.
                return businessObject.GetBuchenDataJaUeb(context, datumBis);
            }
            catch (Exception serverException)
            {
                ServerTrace(TraceCategories.Default, serverException);
            }
            return null;
        }

        /// <summary>
        /// businessobjekt erstellen
        /// </summary>
        /// <returns></returns>
        private WkbBuchenDataBusinessObject CreateBusinessObject()
        {
            // Each call gets a fresh business object, which holds no state between calls apart
            // from the services passed in.
            return new WkbBuchenDataBusinessObject(DataAccessService, StatementService, DataCacheManager);
        }
        #endregion
    }
}
