/*
 * Hosts the open-item booking engine behind the booking service interfaces and passes each batch
 * call on to it. The framework injects the dependencies through the properties. The first working
 * call builds one OposBuchungsmaschine from them, and later calls reuse it. Each working method
 * creates an empty result container before it starts, and any exception is traced and then
 * passed on to the caller. The IBuchenContainer overloads are refused outright, so callers must pass
 * TransferStapel batches.
 */
using System;

using Torderel.Interop.EbCOMReweServer;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Interop.KrFibuCom;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.Kernel;

using BuchungsServiceInterface = TORDEREL.Kommunal.BuchungsService.Interface;


using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Die Klasse stellt die Funktionalitaet zur Verfuegung, OPOS-Buchungsdaten zu verarbeiten.
    /// </summary>
    [Service(typeof(IOposBuchungsmaschineService), AddOnDemand = true)]
    public class OposBuchungsmaschineService : ServiceBase, Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IOposBuchungsmaschineService, IExtenderBuchungsmaschineService
    {
        /// <summary>
        /// Built on first use by CreateOposBuchungsmaschine and reused for every later call on this
        /// instance. It holds the dependency values that were injected at the moment it was built,
        /// so setting a property later does not change it.
        /// </summary>
        private OposBuchungsmaschine theOposBuchungsmaschine = null;

        /// <summary>
        /// Zugriff auf XDMZugriffe
        /// </summary>
        private IDataAccessService dataAccessService = null;

        /// <summary>
        /// Zugriff auf SQlStatement-Service
        /// </summary>
        private IExtendedSqlStatementService statementService = null;

        private IComBuchungsmodulService comBumoService = null;

        /// <summary>
        /// Zugriff auf den MDT-Datenservice.
        /// </summary>
        private IMdtDatenService mdtDatenService = null;

        private IOposStammdatenService opStammmService = null;

        private IBuchenDataCachingService cachingService = null;

        private IKontoInformationService kontoInfoService = null;

        private IValidationManager validationManager = null;

        /// <summary>
        /// The framework fills this through ServiceDependency. It must be set before the first
        /// call, because every result container and the cached engine take it at construction.
        /// </summary>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get { return dataAccessService; }
            set { dataAccessService = value; }
        }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get { return statementService; }
            set { statementService = value; }
        }

        [ServiceDependency(Type = typeof(IComBuchungsmodulService))]
        public IComBuchungsmodulService ComBumoService
        {
            get { return comBumoService; }
            set { comBumoService = value; }
        }

        [ServiceDependency(Type = typeof(IMdtDatenService))]
        public IMdtDatenService MdtDatenService
        {
            get { return mdtDatenService; }
            set { mdtDatenService = value; }
        }

        [ServiceDependency(Type = typeof(IOposStammdatenService))]
        public IOposStammdatenService OpStammService
        {
            get { return opStammmService; }
            set { opStammmService = value; }
        }

        [ServiceDependency(Type = typeof(IBuchenDataCachingService))]
        public IBuchenDataCachingService CachingService
        {
            get { return cachingService; }
            set { cachingService = value; }
        }

        [ServiceDependency(Type = typeof(IKontoInformationService))]
        public IKontoInformationService KontoInfoService
        {
            get { return kontoInfoService; }
            set { kontoInfoService = value; }
        }


        /// <summary>
        /// Buchungsdaten weiterverarbeiten.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
            Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapelInp,
            TransferStapel transferStapelOut)
        {
            // Created before the try and replaced by the engine's result when processing
            // succeeds.
            ServiceResultErrorContainerRefreshInfoBase returnValue = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            try
            {
                // Reuses the cached engine. This is the point where the injected services are
                // first read.
                OposBuchungsmaschine bumo = CreateOposBuchungsmaschine();
                ThrowExceptionIf(bumo == null, "OposBuchungsmaschine not created");
                // Replaces the empty container with the engine's result, so messages from
                // Verarbeiten reach the caller only on this path.
                returnValue = bumo.Verarbeiten(context, buchenParameter, transferStapelInp, transferStapelOut);
                Tracer.Information(TraceCategories.Default, "OposBuchungsmaschineService.CreateBuchungen: Processed");
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so the caller sees the failure.
                ServerTrace(TraceCategories.Default, e);
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Buchungsstapel ueber Verdichtungen initialisieren.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(
            Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapel)
        {
            // This container is returned unchanged. The engine's ClearVerdichtungen result is not
            // carried into it, so a failure is traced in the catch and then rethrown.
            ServiceResultErrorContainerRefreshInfoBase returnValue = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            try
            {
                OposBuchungsmaschine bumo = CreateOposBuchungsmaschine();
                // Unlike CreateBuchungen, there is no explicit null guard here. The cached engine
                // is used directly.
                bumo.ClearVerdichtungen(context, buchenParameter, transferStapel);
                Tracer.Information(TraceCategories.Default, "OposBuchungsmaschineService.ClearVerdichtungen: Processed");
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Buchungsstapel ueber Verdichtungen beschreiben.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(
            Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapel)
        {
            // Returned unchanged, as in ClearVerdichtungen. Errors from WriteVerdichtungen are
            // traced and then rethrown.
            ServiceResultErrorContainerRefreshInfoBase returnValue = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            try
            {
                OposBuchungsmaschine bumo = CreateOposBuchungsmaschine();
                bumo.WriteVerdichtungen(context, buchenParameter, transferStapel);
                Tracer.Information(TraceCategories.Default, "OposBuchungsmaschineService.WriteVerdichtungen: Processed");
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns a new, empty result container and touches no data.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteDataParams deleteparams)
        {
            ServiceResultErrorContainerRefreshInfoBase returnValue = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            return returnValue;
        }

        /// <summary>
        /// Buchungsdaten weiterverarbeiten.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainerInp,
            IBuchenContainer buchenContainerOut)
        {
            // Always throws, whatever the input. Batches must arrive as TransferStapel, using the
            // overload above.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Buchungsstapel ueber Verdichtungen initialisieren.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainer)
        {
            // Always throws. Callers must use the TransferStapel overload of ClearVerdichtungen.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Buchungsstapel ueber Verdichtungen beschreiben.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainer)
        {
            // Always throws. Callers must use the TransferStapel overload of WriteVerdichtungen.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Throws a BuchenException whose text is prefixed with the service name. Inside the public
        /// methods, the catch blocks trace it like any other exception.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, String fehlertext)
        {
            if (condition)
            {
                throw new BuchenException("OposBuchungsmaschineService: " + fehlertext);
            }
        }

        /// <summary>
        /// Builds the engine only when the cached field is null, then returns the cached instance.
        /// All calls on this service instance therefore share one engine and whatever state it
        /// keeps.
        /// </summary>
        private OposBuchungsmaschine CreateOposBuchungsmaschine()
        {
            if (theOposBuchungsmaschine == null)
            {
                theOposBuchungsmaschine = new OposBuchungsmaschine(dataAccessService, statementService, validationManager, comBumoService, mdtDatenService, opStammmService, cachingService);
            }
            return theOposBuchungsmaschine;
        }

    } // of class OposBuchungsmaschineService
}
