/*
 * Exposes booking entry as a service. Each operation builds a fresh BuchungssatzBusinessObject
 * from the injected data access, SQL statement and validation services and forwards the call to
 * it, so no business state outlives a call. Most methods first check their arguments with Guard,
 * then trace any exception with ServerTrace and swallow it. After a failure, list methods return
 * null, while navigation and count methods return the empty result they created at their start.
 * The dependencies are set through properties rather than a constructor. Only IsDebKred and
 * RestoreDeletedBelege add logic of their own: IsDebKred sorts an account number by numeric range
 * without a database call, and RestoreDeletedBelege clears a cache after a restore.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// The Service attribute ties this class to IBuchungssatzService in the plug-in model, and
    /// AddOnDemand is set on that registration.
    /// </summary>
    [Service(typeof(IBuchungssatzService), AddOnDemand = true)]
    public class BuchungssatzService : ServiceBase, Interface.IBuchungssatzService
    {
        /// <summary>
        /// These backing fields are filled through the ServiceDependency properties below. Every
        /// method reads them when it builds its business object, so they have to be assigned before
        /// the first call.
        /// </summary>
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;
        private IKontoInformationService ktoService;
        private IGeschaeftspartnerVerwaltungService gpVerwaltungService;
        private IValidationManager validationManager;
        private IDataCacheManager dataCacheManager;

        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService AccessService
        {
            set { dataAccessService = value; }
            get { return dataAccessService; }
        }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            set { statementService = value; }
            get { return statementService; }
        }


        [ServiceDependency(Type = typeof(IKontoInformationService))]
        public IKontoInformationService MyKtoService
        {
            set { ktoService = value; }
            get { return ktoService; }
        }

        [ServiceDependency(Type = typeof(IGeschaeftspartnerVerwaltungService))]
        public IGeschaeftspartnerVerwaltungService GpVerwaltungService
        {
            set { gpVerwaltungService = value; }
            get { return gpVerwaltungService; }
        }

        [ServiceDependency(Type = typeof(IDataCacheManager))]
        public IDataCacheManager DataCacheManager
        {
            set { dataCacheManager = value; }
            get { return dataCacheManager; }
        }
        #region IBuchungssatzService Members

        #region nicht öffentliche API

        /// <summary>
        /// No Guard checks or try/catch here, unlike the other operations, so any exception,
        /// including one from a null context or param, reaches the caller.
        /// </summary>
        public IBuchungssatzList GetBuchungen(Context context, IBuchungssatzParams param)
        {
            BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService,
                                                                            StatementService,
                                                                            ValidationManager);
            return bo.GetBuchungen(context, param);
        }

        /// <summary>
        /// Sorts an account by fixed nine-digit ranges. Example: 123456789 falls in
        /// 100000000–699999999 and gives Success and Debitor; 700000000 gives Success and Kreditor;
        /// 4711 or 1500000000 match neither range and come back with all three flags false.
        /// </summary>
        public ServiceResultValueBase<BuchungssatzDebKredReturn> IsDebKred(Context context, int konto)
        {
            // All three flags start false, so every path that matches no range reports failure
            // without further assignments.
            BuchungssatzDebKredReturn valueObj = new BuchungssatzDebKredReturn();
            valueObj.Success = false;
            valueObj.Debitor = false;
            valueObj.Kreditor = false;

            // A zero or negative account returns at once with the all-false result. Such values
            // would miss both ranges anyway, so the outcome is the same either way.
            if (konto <= 0)
            {
                return new ServiceResultValueBase<BuchungssatzDebKredReturn>(valueObj);
            }

            if (konto >= 100000000 && konto <= 699999999)
            {
                valueObj.Success = true;
                valueObj.Debitor = true;
            }
            else if (konto >= 700000000 && konto <= 999999999)
            {
                valueObj.Success = true;
                valueObj.Kreditor = true;
            }
            return new ServiceResultValueBase<BuchungssatzDebKredReturn>(valueObj);
        }

        #endregion



        /// <summary>
        /// Gives callers a blank params object whose nullable filters are all null, ready to be
        /// filled before GetBelegList and the other queries.
        /// </summary>
        public IBuchungssatzParams CreateParams()
        {
            return new BuchungssatzParams();
        }

        /// <summary>
        /// Anything thrown inside the try, including by the Guard checks, is traced and swallowed,
        /// and null comes back. Callers therefore have to check for null rather than expect an
        /// exception.
        /// </summary>
        public ServiceResultValueBase<IBelegList> GetBelegList(Context context, IBuchungssatzParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
				return bo.GetBelegList(context, param);	
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// Takes the concrete FindInPrimanotaListParam rather than IBuchungssatzParams and follows
        /// the same pattern: trace on failure, then return null.
        /// </summary>
        public ServiceResultValueBase<BelegKeyList> FindInPrimanotaList(Context context, FindInPrimanotaListParam param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                var bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                return bo.FindInPrimanotaList(context, param);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// Same forwarding pattern as GetBelegList, but it reads voucher lines for the given
        /// params. Null means the call failed.
        /// </summary>
        public ServiceResultValueBase<IBelegsatzList> GetBelegsatzList(Context context, IBuchungssatzParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
				Guard.ArgumentNotNull(param, "param");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
				return bo.GetBelegsatzList(context, param);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// Reads the standard extensions for the given params. Any exception leaves the method
        /// returning null.
        /// </summary>
        public ServiceResultValueBase<IStandardErweiterungList> GetStandardErweiterungList(Context context, IBuchungssatzParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                return bo.GetStandardErweiterungList(context, param);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// Reads the recurring bookings. Null signals a failure that has already been traced.
        /// </summary>
        public ServiceResultValueBase<IWiederkehrendeBuchungList> GetWiederkehrendeBuchungList(Context context, IBuchungssatzParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                // Passes the validationManager field directly, where the other methods pass the
                // property; the property returns that same field, so the business object receives
                // the same instance.
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, validationManager);
                return bo.GetWiederkehrendeBuchungList(context, param);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return null;
        }

        /// <summary>
        /// The result is created before the try, so a failed restore still hands back an error
        /// container built on the validation manager, with the traced exception as error 88889.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase RestoreDeletedBelege(Context context, RestoreBelegeParams param)
        {
            ServiceResultErrorContainerRefreshInfoBase validationResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                var bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager); 
                validationResult = bo.RestoreDeletedBelege(context, param);
                // The cache is cleared only when the restore returned without throwing. It is also
                // cleared when the returned container carries validation errors, and it is skipped
                // silently if no cache manager or no "LetzteBuchung" cache exists.
                if (dataCacheManager != null)
                {
                    IDataCache cache = dataCacheManager.GetCache("LetzteBuchung");
                    if (cache != null)
                    {
                        cache.Clear(); 
                    }
                }
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                IValidationResult valRes = validationResult.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", e.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", e.StackTrace);
                validationResult.ErrorContainer.Add(valRes);
            }
            return validationResult;
        }

        /// <summary>
        /// Given the current group counter within batch stapelID, asks the business object for the
        /// counter of the following voucher group. On an exception the empty result created above
        /// is returned. No Guard covers stapelID because it is a plain int.
        /// </summary>
        public ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfNextBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler)
        {
            var result = new ServiceResultValueBase<short?>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetBelegGruppenzaehlerOfNextBeleggruppe(context, stapelID, currentBelegGruppenzaehler);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }

        /// <summary>
        /// Mirror of the method above, moving to the preceding voucher group instead of the
        /// following one.
        /// </summary>
        public ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfPrevBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler)
        {
            var result = new ServiceResultValueBase<short?>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetBelegGruppenzaehlerOfPrevBeleggruppe(context, stapelID, currentBelegGruppenzaehler);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }

        /// <summary>
        /// Returns the key of the first voucher in group belegGruppenzaehler of batch stapelID. On
        /// failure it returns the empty result rather than null.
        /// </summary>
        public ServiceResultValueBase<BelegKey> GetFirstBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler)
        {
            var result = new ServiceResultValueBase<BelegKey>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetFirstBelegInBeleggruppe(context, stapelID, belegGruppenzaehler);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }

        /// <summary>
        /// Counterpart of GetFirstBelegInBeleggruppe for the last voucher of the group, with the
        /// same failure handling.
        /// </summary>
        public ServiceResultValueBase<BelegKey> GetLastBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler)
        {
            var result = new ServiceResultValueBase<BelegKey>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetLastBelegInBeleggruppe(context, stapelID, belegGruppenzaehler);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }
            return result;
        }

        /// <summary>
        /// Both context and belegKey go through Guard here, because the next voucher is found
        /// relative to the given key.
        /// </summary>
        public ServiceResultValueBase<BelegKey> GetNextBeleg(Context context, BelegKey belegKey)
        {
            var result = new ServiceResultValueBase<BelegKey>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(belegKey, "belegKey");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetNextBeleg(context, belegKey);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }

        /// <summary>
        /// Works like GetNextBeleg, but looks for the voucher before belegKey.
        /// </summary>
        public ServiceResultValueBase<BelegKey> GetPrevBeleg(Context context, BelegKey belegKey)
        {
            var result = new ServiceResultValueBase<BelegKey>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(belegKey, "belegKey");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetPrevBeleg(context, belegKey);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }
        
        /// <summary>
        /// The search starts from the given belegKey. How far it looks and what counts as
        /// incomplete are decided by the business object.
        /// </summary>
        public ServiceResultValueBase<BelegKey> FindNextIncompleteBeleg(Context context, BelegKey belegKey)
        {
            var result = new ServiceResultValueBase<BelegKey>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(belegKey, "belegKey");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.FindNextIncompleteBeleg(context, belegKey);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }   
            return result;
        }

        /// <summary>
        /// Checks whether batch stapelidentifikator holds a processed booking. If anything throws,
        /// the exception is traced and passed on to the caller.
        /// </summary>
        public ServiceResultValueBase<bool> StapelContainsVerarbeiteteBuchung(Context context, int stapelidentifikator)
        {
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(stapelidentifikator, "stapelidentifikator");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.StapelContainsVerarbeiteteBuchung(context, stapelidentifikator);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }
            return result;
        }
        /// <summary>
        /// Counts the vouchers in batch stapelidentifikator. A failure is traced, and the caller
        /// gets the empty result constructed at the start.
        /// </summary>
        public ServiceResultValueBase<int> GetAnzahlBelege(Context context, int stapelidentifikator)
        {
            ServiceResultValueBase<int> result = new ServiceResultValueBase<int>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(stapelidentifikator, "stapelidentifikator");
                BuchungssatzBusinessObject bo = new BuchungssatzBusinessObject(AccessService, StatementService, ValidationManager);
                result = bo.GetAnzahlBelege(context, stapelidentifikator);
            }
            catch (System.Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
            }

            return result;
        }
        #endregion
    }        
}
