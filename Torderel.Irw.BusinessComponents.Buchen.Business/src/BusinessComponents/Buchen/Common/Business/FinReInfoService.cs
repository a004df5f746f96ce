/*
 * Passes the FinRe lookups to FinReInfoBusinessObject, which does the real work. Each public
 * member checks its arguments with Guard, builds a fresh business object from the injected
 * services through CreateBusinessObject, and hands the call on. Exceptions, including failed Guard
 * checks, are caught, written with ServerTrace and turned into a null result.
 * GetFinReZIs(FinReInfoPZi) and GetFinReZIzurRechnung instead return a result built in advance.
 * The only state kept across calls is ueberleitungenCache, which the TransferStapel overload of
 * GetFinReZIs gives to each new business object and takes back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Validation;



namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Service für Finanzrechnungs-Informationen
    /// </summary>
    [Service(typeof(IFinReInfoService), AddOnDemand = true)]
    public class FinReInfoService : ServiceBase, IFinReInfoService
    {
        #region Felder

        /// <summary>
        /// <see cref="IDataAccessService" />
        /// </summary>
        private readonly IDataAccessService dataAccessService;

        /// <summary>
        /// <see cref="IExtendedSqlStatementService" />
        /// </summary>
        private readonly IExtendedSqlStatementService statementService;

        /// <summary>
        /// <see cref="IValidationManager" />
        /// </summary>
        private readonly IValidationManager validationManager;

        /// <summary>
        /// This and the following collaborators are never called by the service itself; they are
        /// stored only to be passed to each FinReInfoBusinessObject in CreateBusinessObject.
        /// </summary>
        private readonly IKontoblattBuchungService kontoblattBuchungService;

        private readonly IBelegkategorieService belegkategorieService;

        private readonly IBuchungsmaschineService buchungsmaschineService;

        private readonly IMdtDatenService mandDatenService;

        private readonly IContextService contextService;

        /// <summary>
        /// <see cref="IUeberLeitungService" />
        /// </summary>
        private readonly IUeberLeitungService kutUeberLeitungService;

        /// <summary>
        /// Ueberleitungen data kept between calls of GetFinReZIs(Context, FinReInfoTsParams). It
        /// starts null, is given to each new business object before the call, and is replaced by
        /// whatever that object holds afterwards. It belongs to the service instance, so every
        /// caller using the same instance sees the same entries; no other member of this class
        /// reads or clears it.
        /// </summary>
        private SortedList<int, Tuple<string, Dictionary<int, int>>> ueberleitungenCache;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Initialisiert die Service-Instanz.
        /// </summary>
        /// <param name="dataAccessService">Die Datenzugriffs-Service-Instanz.</param>
        /// <param name="validationManager">Der ValidationManager.</param>
        /// <param name="statementService">Der SQLStatementservice.</param>
        /// <param name="contextService">Der Contextservice.</param>
        /// <param name="mandDatenService">mandDatenService.</param>
        /// <param name="buchungsmaschineService">buchungsmaschineService.</param>
        /// <param name="kontoblattBuchungService">kontoblattBuchungService.</param>
        /// <param name="kutUeberLeitungService">kutUeberleitungService.</param>
        /// <param name="belegkategorieService">belegkategorieService.</param>
        [InjectionConstructor]
        public FinReInfoService(
            [ServiceDependency] IDataAccessService dataAccessService,
            [ServiceDependency] IExtendedSqlStatementService statementService,
            [ServiceDependency] IValidationManager validationManager,
            [ServiceDependency] IKontoblattBuchungService kontoblattBuchungService,
            [ServiceDependency] IBelegkategorieService belegkategorieService,
            [ServiceDependency] IBuchungsmaschineService buchungsmaschineService,
            [ServiceDependency] IMdtDatenService mandDatenService,
            [ServiceDependency] IContextService contextService,
            [ServiceDependency] IUeberLeitungService kutUeberLeitungService)
        {
            // A null dependency checked here makes construction fail before any field is assigned.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(validationManager, "validationManager");
            Guard.ArgumentNotNull(kontoblattBuchungService, "kontoblattBuchungService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(buchungsmaschineService, "buchungsmaschineService");
            Guard.ArgumentNotNull(mandDatenService, "mandDatenService");
            Guard.ArgumentNotNull(contextService, "contextService");
            Guard.ArgumentNotNull(kutUeberLeitungService, "kutUeberLeitungService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.validationManager = validationManager;
            this.kontoblattBuchungService = kontoblattBuchungService;
            this.belegkategorieService = belegkategorieService;
            this.buchungsmaschineService = buchungsmaschineService;
            this.mandDatenService = mandDatenService;
            this.contextService = contextService;
            this.kutUeberLeitungService = kutUeberLeitungService;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// <see cref="IFinReInfoService.GetFinReKontoTyp" />
        /// </summary>
        public ServiceResultValueBase<KontoTyp> GetFinReKontoTyp(Context context, FinReInfoParams param)
        {
            // Same pattern in every member below: Guard failures and errors from the business
            // object both land in the catch, so a caller gets null rather than an exception and
            // must check for it.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                // The business object's result is returned as is, value and all, so this member
                // adds nothing but the argument check and the catch.
                return obj.GetFinReKontoTyp(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            // Reached only after a caught exception; the exception itself goes no further than
            // ServerTrace.
            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetFinReZIs(Context,FinReInfoTsParams)" />
        /// </summary>
        public ServiceResultValueErrorContainerBase<TransferStapel> GetFinReZIs(Context context, FinReInfoTsParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // A new business object per call, so the cache handed over below is the only way
                // data from earlier calls carries over.
                FinReInfoBusinessObject businessObject = CreateBusinessObject();

                // On the first call the cache is null, and the business object keeps whatever
                // starting value it gives Ueberleitungen itself.
                if (ueberleitungenCache != null)
                {
                    businessObject.Ueberleitungen = ueberleitungenCache;
                }

                ServiceResultValueErrorContainerBase<TransferStapel> result =
                    businessObject.GetFinReZIs(context, param);

                // Copied back after the call so later calls start from what this one loaded. A
                // null here leaves the previous cache in place rather than clearing it, and the
                // copy-back is skipped entirely when the business object throws.
                if (businessObject.Ueberleitungen != null)
                {
                    ueberleitungenCache = businessObject.Ueberleitungen;
                }

                return result;
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// List overload returning a DataTable; it does not hand over the Ueberleitungen cache, so
        /// each call starts without it and nothing it loads is kept.
        /// </summary>
        public ServiceResultValueErrorContainerBase<DataTable> GetFinReZIs(Context context,
            List<ParameterFinReZiErmittlung> listParameter)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(listParameter, "param");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetFinReZIs(context, listParameter);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetZahlungsCheck" />
        /// </summary>
        public ServiceResultValueErrorContainerBase<FinreZahlungsCheck> GetZahlungsCheck(Context context,
            ParameterFinReZahlungsCheck param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                // Payment check: the result comes straight from the business object, its error
                // container included.
                Guard.ArgumentNotNull(param, "param");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetZahlungsCheck(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.ExistFinanzrechnungstabellen" />
        /// </summary>
        public ServiceResultValueBase<bool> ExistFinanzrechnungstabellen(Context context)
        {
            try
            {
                // Only the Context is checked; the business object decides from it whether the
                // FinRe tables exist, and a failure gives null rather than false.
                Guard.ArgumentNotNull(context, "context");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.ExistFinanzrechnungstabellen(context);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Gibt das in einem Finanzrechnungs-ZI angegebene Konto zurück.
        /// </summary>
        /// <param name="zusatzattributinhalt">Inhalt des Zusatzattributs.</param>
        /// <returns>Konto.</returns>
        public ServiceResultValueBase<int> GetFinReKontoFromZi(string zusatzattributinhalt)
        {
            // No Context and no Guard: the string goes to the business object as given, and
            // whatever that throws for the input is traced and turned into null.
            try
            {
                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetFinReKontoFromZi(zusatzattributinhalt);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Name des FinRe-ZIs.
        /// </summary>
        /// <remarks>Name des Finre-ZIs (Zusatzinfo)</remarks>
        public ServiceResultValueBase<string> GetFinReZiName
        {
            get
            {
                try
                {
                    // Built anew on every read, so reading the property twice asks the business
                    // object twice.
                    FinReInfoBusinessObject obj = CreateBusinessObject();

                    return obj.GetFinReZiName;
                }
                catch (Exception ex)
                {
                    ServerTrace(TraceCategories.Default, ex);
                }

                return null;
            }
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetStatistischesEinzahlungskonto" />
        /// </summary>
        public ServiceResultValueBase<int> GetStatistischesEinzahlungskonto(Context context)
        {
            try
            {
                // Needs only the Context; the account id comes entirely from the business object,
                // and a failure yields null rather than 0.
                Guard.ArgumentNotNull(context, "context");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetStatistischesEinzahlungskonto(context);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetStatistischesAuszahlungskonto" />
        /// </summary>
        public ServiceResultValueBase<int> GetStatistischesAuszahlungskonto(Context context)
        {
            try
            {
                // Counterpart to GetStatistischesEinzahlungskonto with the same flow and the same
                // null on failure.
                Guard.ArgumentNotNull(context, "context");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetStatistischesAuszahlungskonto(context);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Reads the content of a ZI D Finanzrechnung; both arguments must be non-null, otherwise
        /// the Guard throws inside the try and null is returned.
        /// </summary>
        public ServiceResultValueBase<IInhaltDFinanzrechnung> GetZiDfinanzrechnungInhalt(Context context,
            IZusatzattributOhneTyp zusatzattributOhneTyp)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(zusatzattributOhneTyp, "zusatzattributOhneTyp");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                return obj.GetZiDfinanzrechnungInhalt(context, zusatzattributOhneTyp);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// Returns only the ZI list out of the FinreErgebnis that GetFinReZIzurRechnung returns
        /// whole; both go through GetFinReZIsIntern.
        /// </summary>
        public ServiceResultValueErrorContainerBase<List<IZusatzattributOhneTyp>> GetFinReZIs(Context context, FinReInfoPZi param)
        {
            // Created before the try, so a failure returns this object with no Value and an empty
            // ErrorContainer instead of null.
            var result = new ServiceResultValueErrorContainerBase<List<IZusatzattributOhneTyp>>(validationManager);
            try
            {
                // Parameter prüfen
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The call gets a new FinReInfoPZi holding just these eight values, so the
                // business object never sees or changes the caller's instance. If FinReInfoPZi has
                // other properties, they arrive at their defaults.
                var newParam = new Irw.BusinessComponents.Buchen.Common.Interface.FinReInfoPZi()
                                   {
                                       RechnungStapelId = param.RechnungStapelId,
                                       RechnungBelegId = param.RechnungBelegId,
                                       RechnungSachkonto = param.RechnungSachkonto,
                                       SollHabenKzZahlflussKto = param.SollHabenKzZahlflussKto,
                                       ZahlDatum = param.ZahlDatum,
                                       BuchungsjahrBeginn = param.BuchungsjahrBeginn,
                                       ZahlungStapelId = param.ZahlungStapelId,
                                       ZahlungBelegId = param.ZahlungBelegId
                                   };

                FinReInfoBusinessObject obj = CreateBusinessObject();

                ServiceResultValueErrorContainerBase<FinreErgebnis> retVal = obj.GetFinReZIsIntern(context, newParam);

                result.Value = retVal.Value.ZusatzattributList;
                // The business object's messages are appended to this result's own container,
                // which is otherwise empty, so a returned list can still come with errors.
                result.ErrorContainer.AddRange(retVal.ErrorContainer);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return result;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetFinReZIzurRechnung" />
        /// </summary>
        public ServiceResultValueErrorContainerBase<FinreErgebnis> GetFinReZIzurRechnung(Context context,
            FinReInfoPZi param)
        {
            // Same fallback as the overload above: a failure returns this empty result rather than
            // null.
            var result = new ServiceResultValueErrorContainerBase<FinreErgebnis>(validationManager);
            try
            {
                // Parameter prüfen
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                FinReInfoBusinessObject obj = CreateBusinessObject();

                // The business object's result replaces the one built above, and param goes
                // through unchanged, unlike the list overload, which copies it first.
                result = obj.GetFinReZIsIntern(context, param);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return result;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.NutzungFinanzrechnung" />
        /// </summary>
        public ServiceResultValueBase<bool> NutzungFinanzrechnung(Context context, DateTime belegdatum)
        {
            // The bool is wrapped here because the business object returns it bare; on failure
            // this result is dropped and null is returned.
            var result = new ServiceResultValueBase<bool>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(belegdatum, "belegdatum");

                var obj = CreateBusinessObject();

                // The business object decides from the document date whether FinRe is in use.
                result.Value = obj.NutzungFinanzrechnung(context, belegdatum);

                return result;
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.GetBuchenFensterart" />
        /// </summary>
        public ServiceResultValueBase<string> GetBuchenFensterart(Context context, ParameterFinReZahlungsCheck param)
        {
            var result = new ServiceResultValueBase<string>();
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                var obj = CreateBusinessObject();

                // The business object's result replaces the instance created above, which is
                // simply discarded.
                result = obj.GetBuchenFensterart(context, param);

                return result;
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary>
        /// <see cref="IFinReInfoService.CreateGeneralumkehrZi" />
        /// </summary>
        public ServiceResultValueBase<IZusatzattributOhneTyp> CreateGeneralumkehrZi(Context context,
            IZusatzattributOhneTyp zusatzattributOhneTyp)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(zusatzattributOhneTyp, "zusatzattributOhneTyp");

                var obj = CreateBusinessObject();

                // Delegates to SetZiDFinanzrechnungProtected; its result carries the ZI created
                // for the general reversal.
                return obj.SetZiDFinanzrechnungProtected(context, zusatzattributOhneTyp);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return null;
        }

        /// <summary>
        /// Erzeugt ein FinReInfoBusinessObject
        /// </summary>
        /// <returns>FinReInfoBusinessObject</returns>
        private FinReInfoBusinessObject CreateBusinessObject()
        {
            // Every call gets its own business object sharing the injected services; apart from
            // Ueberleitungen, nothing set on one object is seen by the next.
            return new FinReInfoBusinessObject(
                dataAccessService,
                statementService,
                validationManager,
                kontoblattBuchungService,
                belegkategorieService,
                buchungsmaschineService,
                mandDatenService,
                contextService,
                kutUeberLeitungService);
        }

        #endregion
    }
}
