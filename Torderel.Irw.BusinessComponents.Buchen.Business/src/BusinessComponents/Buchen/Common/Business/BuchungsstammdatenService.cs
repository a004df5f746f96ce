/*
 * Exposes lookups of posting master data as a server service: account functions, collective
 * account numbers, posting-key and tax-key data, and function data. Every public method follows
 * the same path. It checks context and parameter for null, builds a fresh
 * BuchungsstammdatenBusinessObject from the injected context, data-access and statement services,
 * and forwards the call. It then wraps the answer in a ServiceResultValueBase. Any exception,
 * including a failed null check, is caught and traced, and the result is still returned with Value
 * left at its type's default. Apart from the injected services, no state is kept between calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Registered for IBuchungsstammdatenService with AddOnDemand. Its four dependencies arrive
    /// through the ServiceDependency attributes on the properties below, not through a constructor.
    /// Every public method therefore relies on them being set before it runs: CreateBusinessObject
    /// reads three of them on each call, and GetBUSchluesselauswahl passes the fourth.
    /// </summary>
    [Service(typeof(IBuchungsstammdatenService), AddOnDemand = true)]
    public class BuchungsstammdatenService : ServiceBase, IBuchungsstammdatenService
    {
        /// <summary>
        /// Zugriff auf Irw-Server-Kontext-Instanz
        /// </summary>
        [ServiceDependency(Type = typeof(IContextService))]
        public IContextService ContextService { get; set; }

        /// <summary>
        /// Zugriff auf den Datenbankserver
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get;
            set;
        }

        /// <summary>
        /// Zugriff auf den Statement-Manager
        /// </summary>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService ExtendedSqlStatementService { get; set; }

        /// <summary>
        /// Service zur MetaData-Ebene
        /// </summary>
        [ServiceDependency(Type = typeof(IMetaDataService))]
        public IMetaDataService MetaDataService { get; set; }

        #region IBuchungsstammdatenService Members

        /// <summary>
        /// Overload for BsKontenListeParam. The compiler chooses between the two GetKontofunktion
        /// overloads by the static type of the argument, so a caller holding the parameter in a
        /// variable of another type must cast it. After a caught exception Value stays null.
        /// </summary>
        public ServiceResultValueBase<IKrwTmpKtoFktList> GetKontofunktion(Context context, BsKontenListeParam param)
        {
            ServiceResultValueBase<IKrwTmpKtoFktList> result = new ServiceResultValueBase<IKrwTmpKtoFktList>();

            // The null checks sit inside the try, so a null context or param is not thrown to the
            // caller. It is traced like any other failure and yields a result whose Value was
            // never set.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetKontofunktion(context, param);
            }
            catch (System.Exception ex)
            {
                // ServerTrace receives only the exception and not result, so this method records
                // nothing on the result about the failure; the caller sees only the default Value.
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        /// <summary>
        /// Overload for BsHptfktListeParam. The business object is called with the same static
        /// type, so its matching overload is picked in the same way.
        /// </summary>
        public ServiceResultValueBase<IKrwTmpKtoFktList> GetKontofunktion(Context context, BsHptfktListeParam param)
		{
            ServiceResultValueBase<IKrwTmpKtoFktList> result = new ServiceResultValueBase<IKrwTmpKtoFktList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetKontofunktion(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
		}

        /// <summary>
        /// Value is the business object's answer. After a caught exception it stays false, which
        /// reads the same as a negative answer.
        /// </summary>
        public ServiceResultValueBase<bool> IsKontoMitHauptfunktion(Context context, BsKontoMitHptfktParam param)
        {
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().IsKontoMitHauptfunktion(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        /// <summary>
        /// Takes the same BsKontenListeParam as the first GetKontofunktion overload, so one
        /// parameter object can feed both calls. A failure leaves Value at false.
        /// </summary>
        public ServiceResultValueBase<bool> IsKontoMitFremdwaehrung(Context context, BsKontenListeParam param)
		{
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().IsKontoMitFremdwaehrung(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
			return result;
		}

        /// <summary>
        /// Uses the single-account BsKontoParam, which IsSammelkontoMitSteuersatz also takes. A
        /// failure leaves Value at false.
        /// </summary>
        public ServiceResultValueBase<bool> IsKontoInFaktor2Info(Context context, BsKontoParam param)
        {
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().IsKontoInFaktor2Info(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        /// <summary>
        /// Value is an int. When the call or a null check fails it stays 0, so callers reading
        /// Value get 0 after a failure.
        /// </summary>
        public ServiceResultValueBase<int> GetSammelkontonummer(Context context, BsSammelfunktionParam param)
		{
            ServiceResultValueBase<int> result = new ServiceResultValueBase<int>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetSammelkontonummer(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
		}

        /// <summary>
        /// Same wrapper as IsKontoInFaktor2Info with the same BsKontoParam; only the
        /// business-object method differs, and a failure again leaves false.
        /// </summary>
        public ServiceResultValueBase<bool> IsSammelkontoMitSteuersatz(Context context, BsKontoParam param)
		{
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value =  CreateBusinessObject().IsSammelkontoMitSteuersatz(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        /// <summary>
        /// BsBuschlParam is also the input of GetBUSchluesselauswahl. This method returns the
        /// master data list rather than the selection list, and Value stays null on failure.
        /// </summary>
        public ServiceResultValueBase<BUSchluesselStammdatenList> GetBUSchluesselStammdaten(Context context, BsBuschlParam param)
        {
            ServiceResultValueBase<BUSchluesselStammdatenList> result = new ServiceResultValueBase<BUSchluesselStammdatenList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetBUSchluesselStammdaten(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        public ServiceResultValueBase<UstSchluesselStammdatenList> GetUstSchluesselStammdaten(Context context, BsUstschlParam param)
		{
            ServiceResultValueBase<UstSchluesselStammdatenList> result = new ServiceResultValueBase<UstSchluesselStammdatenList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetUstSchluesselStammdaten(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
			return result;
		}

        
        /// <summary>
        /// The only method that hands MetaDataService to the business object. It is passed per call
        /// because CreateBusinessObject does not include it, so the business object receives
        /// whatever that property holds at the time of the call.
        /// </summary>
        public ServiceResultValueBase<BUSchluesselauswahlList> GetBUSchluesselauswahl(Context context, BsBuschlParam param)
        {
            ServiceResultValueBase<BUSchluesselauswahlList> result = new ServiceResultValueBase<BUSchluesselauswahlList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetBUSchluesselauswahl(context, param, MetaDataService);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        /// <summary>
        /// Each of the function lookups below takes its own parameter type and follows the same
        /// guard, forward and trace pattern, leaving Value null on failure.
        /// </summary>
        public ServiceResultValueBase<FunktionsstammdatenList> GetFunktionsstammdaten(Context context, BsFunktionParam param)
        {
            ServiceResultValueBase<FunktionsstammdatenList> result = new ServiceResultValueBase<FunktionsstammdatenList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetFunktionsstammdaten(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        public ServiceResultValueBase<FsdtStammdatenList> GetFsdtStammdaten(Context context, BsFsdtParam param)
        {
            ServiceResultValueBase<FsdtStammdatenList> result = new ServiceResultValueBase<FsdtStammdatenList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetFsdtStammdaten(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }

        public ServiceResultValueBase<FsdeStammdatenList> GetFsdeStammdaten(Context context, BsFsdeParam param)
        {
            ServiceResultValueBase<FsdeStammdatenList> result = new ServiceResultValueBase<FsdeStammdatenList>();

            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().GetFsdeStammdaten(context, param);
            }
            catch (System.Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return result;
        }
        
        #endregion

        /// <summary>
        /// Builds a new business object on every call, so nothing held by one business object
        /// carries over to the next service call. MetaDataService is not part of this constructor
        /// call and must be passed to the individual methods that need it.
        /// </summary>
        private BuchungsstammdatenBusinessObject CreateBusinessObject()
        {
			return new BuchungsstammdatenBusinessObject(this.ContextService, this.DataAccessService, this.ExtendedSqlStatementService);
        }
    }
}
