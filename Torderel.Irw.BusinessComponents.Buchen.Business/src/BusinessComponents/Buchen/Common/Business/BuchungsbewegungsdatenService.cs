/*
 * Exposes booking-entry queries as a framework service. Every public method follows the same
 * shape: create a result object, check that both arguments are non-null, hand the call to a
 * freshly built business object, and store its answer in the result. Any exception is traced and
 * rethrown, so a failed query reaches the caller instead of a default result. The four
 * injected services hold no per-call state here; they are only passed on to the business object
 * each time.
 */
using System;
using Torderel.Framework;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    ///  Service zum Zugriff auf Buchungsbewegungen
    /// </summary>
    [Service(typeof(IBuchungsbewegungsdatenService), AddOnDemand = true)]
    public class BuchungsbewegungsdatenService : ServiceBase, IBuchungsbewegungsdatenService
    {
        /// <summary>
        /// Set by the service framework through the dependency attribute, not by this class; all
        /// four properties must be assigned before any query runs, because every query builds its
        /// business object from them.
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency(Type = typeof(ISqlDataAccessService))]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService { get; set; }

        [ServiceDependency(Type = typeof(IBelegkategorieService))]
        public IBelegkategorieService BelegkategorieService { get; set; }

        #region IBuchungsbewegungsdatenService Members

        /// <summary>
        /// Ermittelt, ob es mindestens eine Buchungsbewegung im angegebenen Kontenbereich gibt.
        /// </summary>
        /// <param name="param">BbKontenbereichParam</param>
        public ServiceResultValueBase<bool> ExistKtobewegZumKontenbereich(Context context, BbKontenbereichParam param)
        {
            // Created before the try block; it is returned only on success, a failure is rethrown
            // below, so a caller never takes a failure for "no entries found".
            var result = new ServiceResultValueBase<bool>();
            try
            {
                // Runs inside the try, so a null argument that makes a guard throw is traced like
                // any other failure before it reaches the caller.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                result.Value = CreateBusinessObject().ExistKtobewegZumKontenbereich(context, param);
            }
            catch (Exception e)
            {
                // The exception is logged under the default category and then rethrown, since
                // the result has no error container to carry it.
                ServerTrace(TraceCategories.Default, e);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Ermittelt, ob es mindestens eine Buchungsbewegung im angegebenen Sachverhalt gibt.
        /// </summary>
        /// <param name="param">BbFibuSachverhaltParam</param>
        public ServiceResultValueBase<bool> ExistKtobewegZumFibuSachverhalt(Context context, BbFibuSachverhaltParam param)
        {
            var result = new ServiceResultValueBase<bool>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Same delegation as the account-range check, with only the parameter type and the
                // business-object method changed.
                result.Value = CreateBusinessObject().ExistKtobewegZumFibuSachverhalt(context, param);
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Ermittelt alle Fremdwährungsdaten eines Gegenkontos.
        /// </summary>
        /// <param name="param">BbFremdwKontoParam</param>
        public ServiceResultValueBase<IList<KtobewegFwGktoinfo>> GetKtobewegFwGktoinfoMitAbwWkz(Context context, BbFremdwKontoParam param)
        {
            var result = new ServiceResultValueBase<IList<KtobewegFwGktoinfo>>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // On failure the exception is rethrown, so an unset Value is never handed back.
                result.Value = CreateBusinessObject().GetKtobewegFwGktoinfoMitAbwWkz(context, param);
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Listet Offene Rechnungspositionen ab Startdatum.
        /// 
        /// Es werden alle OP-Positionen (Rechnungspositionen) gelesen, die zum angegebenen Mandanten und 
        /// Berichtsjahr gehören und ein Bruttobelegdatum gleich oder größer dem gewünschten Startdatum aufweisen.
        /// 
        /// Wenn noch nicht beglichene aber gleichwohl teilsaldierte (durch bereits erfaßtes Skonto) Rechnungen gefunden 
        /// werden, so wird der Skontowert ermittelt und der Skontobetrag im Rechnungssatz ersetzt.
        /// </summary>
        public ServiceResultValueBase<IList<Rechnungsposten>> GetOffeneRechnungsposten(Context context, BbOffeneRechnungenParam param)
        {
            // Shares its parameter type with GetOffeneRechnungen; only the element type of the
            // returned list and the business-object method differ.
            var result = new ServiceResultValueBase<IList<Rechnungsposten>>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The description in the summary above, covering the date filter and the discount
                // replacement, is carried out by the business object; this method only forwards
                // the context and parameter.
                result.Value = CreateBusinessObject().GetOffeneRechnungsposten(context, param);
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Listet die OP-Rechnungen ab Startbelegdatum.
        /// 
        /// Wenn noch nicht beglichene Rechnungen gefunden wurden, so wird der Skontowert ermittelt 
        /// und der Skontobetrag im Rechnungssatz ersetzt.
        /// Es werden alle Rechnungen gelesen die übergebene Mandanten- und Jahreszerlegung enthalten und ein
        /// Bruttobelegdatum größer oder gleich dem übergebenen Startdatum aufweisen.
        /// </summary>
        public ServiceResultValueBase<IList<OposRechnungsposten>> GetOffeneRechnungen(Context context, BbOffeneRechnungenParam param)
        {
            var result = new ServiceResultValueBase<IList<OposRechnungsposten>>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Takes the same context and parameter as GetOffeneRechnungsposten but returns
                // OposRechnungsposten items, so the two lists are built by separate
                // business-object methods.
                result.Value = CreateBusinessObject().GetOffeneRechnungen(context, param);
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                throw;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Called once per request, so each query gets its own business object and no state carries
        /// over from one call to the next.
        /// </summary>
        private BuchungsbewegungsdatenBusinessObject CreateBusinessObject()
        {
            // The four services are passed in fixed positional order; if the business object's
            // constructor changes, this call must be changed to match it.
            return new BuchungsbewegungsdatenBusinessObject(DataAccessService, SqlDataAccessService, StatementService, BelegkategorieService);
        }

    }
}
