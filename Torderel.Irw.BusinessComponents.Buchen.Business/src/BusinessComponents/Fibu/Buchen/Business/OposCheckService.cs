/*
 * Answers field and line checks for open-item bookings by passing TransferStapel checks to its own
 * lazily built OposBuchungsmaschine. The framework injects the dependencies, and the first Check
 * call builds the engine from them. CheckValue performs no check and returns an empty container.
 * The IBuchenContainer overload is refused. Exceptions are traced and never reach the caller.
 */
using System;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	/// <summary>
	/// Die Klasse stellt die Funktionalitaet zur Verfuegung, einzelne Buchungszeilen zu ueberpruefen.
	/// </summary>
	[Service(typeof(IOposCheckService), AddOnDemand = true)]
	public class OposCheckService : ServiceBase, Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.IOposCheckService, IExtenderCheckService
	{
        /// <summary>
        /// This instance's own engine, built on the first Check call. It is separate from the one
        /// held by OposBuchungsmaschineService.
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

        /// <summary>
        /// Zugriff auf den OPOS-Stammdatenservice.
        /// </summary>
        private IOposStammdatenService opStammmService = null;

        private IBuchenDataCachingService cachingService = null;

        private IKontoInformationService kontoInfoService = null;

	    private IValidationManager validationManager = null;

	    /// <summary>
	    /// Injected by the framework. Every returned container is constructed with this value, so
	    /// it must be set before the first call.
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
		/// Methode fuer die einzelne Pruefung eines Feldes in einer Buchungszeile.
		/// </summary>
		public ServiceResultErrorContainerBase CheckValue(
			Context context,
			BuchenParameter buchenParameter,
			string field,
			IBuchenContainer buchenContainer)
		{
			// The container stays empty. The field is only written to the trace, and nothing in
			// the booking container is examined.
			ServiceResultErrorContainerBase returnValue = new ServiceResultErrorContainerBase(ValidationManager);
			Tracer.Information(TraceCategories.Default, "OposCheckService.CheckValue: Checked Value of Field {0}", field);
			return returnValue;
		}

        /// <summary>
        /// Adds the service name to the message of the thrown BuchenException. Check traces it
        /// through its catch.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, String fehlertext)
        {
            if (condition)
            {
                throw new BuchenException("OposCheckService: " + fehlertext);
            }
        }


		/// <summary>
		/// Methode fuer Pruefung einer Buchungszeile in einer TransferStapel.
		/// </summary>
		public ServiceResultErrorContainerBase Check(
			Context context,
			BuchenParameter buchenParameter,
            TransferStapel transferStapelInp,
			TransferStapel transferStapelOut)
		{
            // Created before the try so that a value can still be returned after a traced
            // exception.
            ServiceResultErrorContainerBase returnValue = new ServiceResultErrorContainerBase(ValidationManager);
            try
            {
                // The first call here builds the engine from the dependencies injected so far.
                OposBuchungsmaschine bumo = CreateOposBuchungsmaschine();
                ThrowExceptionIf(bumo == null, "OposBuchungsmaschine not created");
                // The engine's Pruefen result replaces the empty container, so its messages reach
                // the caller only when no exception occurs.
                returnValue = bumo.Pruefen(context, buchenParameter, transferStapelInp, transferStapelOut);
                Tracer.Information(TraceCategories.Default, "OposCheckService.Check: Checked");
            }
            catch (Exception e)
            {
                // The exception is traced and swallowed. The caller receives the empty container
                // and cannot tell that the check failed.
                ServerTrace(TraceCategories.Default, e);
            }
			return returnValue;
		}

        /// <summary>
        /// Methode fuer Pruefung einer Buchungszeile in einer TransferStapel.
        /// Die Daten werden ueber BuchenContainer uebergeben.
        /// </summary>
        public ServiceResultErrorContainerBase Check(
            Context context,
            BuchenParameter buchenParameter,
            IBuchenContainer buchenContainerInp,
            IBuchenContainer buchenContainerOut)
        {
            // Always throws. Line checks are accepted only as TransferStapel batches.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Constructs the engine only while the field is null, then returns the same instance on
        /// every later call of this service.
        /// </summary>
        private OposBuchungsmaschine CreateOposBuchungsmaschine()
        {
            if (theOposBuchungsmaschine == null)
            {
                theOposBuchungsmaschine = new OposBuchungsmaschine(dataAccessService, statementService, validationManager, comBumoService, mdtDatenService, opStammmService, cachingService);
            }
            return theOposBuchungsmaschine;
        }

    } // of class OposCheckService
}
