/*
 * Runs voucher batches through a booking engine and tax-key generator and turns the posted output
 * into refresh information, so views reload only the batches, voucher groups, vouchers, months,
 * Primanotazaehler values and accounts that were touched. Each public call builds a fresh engine
 * or generator from the injected services, runs one step, traces it and returns a result
 * container. Exceptions inside the try blocks are traced and rethrown. Clearing and writing summary totals use
 * the same engine type, and the IBuchenContainer overloads always throw NotSupportedException.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    [Service(typeof(IFibuBuchungsmaschineService), AddOnDemand = true)]
    public class FibuBuchungsmaschineService : ServiceBase, IFibuBuchungsmaschineService, IExtenderBuchungsmaschineService
    {
        /// <summary>
        /// The injected services are read only when an engine or generator is created, so they must
        /// be set before any public method runs.
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService { get; set; }

        [ServiceDependency(Type = typeof(IBuchenDataCachingService))]
        public IBuchenDataCachingService CachingService { get; set; }

        [ServiceDependency(Type = typeof(IComBuchungsmodulService))]
        public IComBuchungsmodulService ComBumoService { get; set; }

        [ServiceDependency(Type = typeof(IBUSchluesselService))]
        public IBUSchluesselService BUSchluesselService { get; set; }

        [ServiceDependency(Type = typeof(IFinReInfoService))]
        public IFinReInfoService FinReInfoService { get; set; }

        [ServiceDependency(Type = typeof(IExtendedTypeCatalogService))]
        public IExtendedTypeCatalogService ExtendedTypeCatalogService { get; set; }

        [ServiceDependency(Type = typeof(IValidationManager))]
        public IValidationManager ValidationManager { get; set; }

        [ServiceDependency(Type = typeof(IBuchungsstammdatenService))]
        public IBuchungsstammdatenService StammdatenService { get; set; }

        /// <summary>
        /// Returns the generator's result container. If creation or generation throws, the
        /// exception is traced and rethrown to the caller.
        /// </summary>
        public ServiceResultErrorContainerBase GeneriereUstSchl(Context context, BuchenParameter buchenParameter, TransferStapel buchenContainer)
        {
            var serviceResult = new ServiceResultErrorContainerBase(ValidationManager);

            try
            {
                var fibuUschlGenerator = CreateFibuUschlGenerator();

                // The BuchenException thrown here is caught below, traced and passed on to the
                // caller.
                ThrowExceptionIf(fibuUschlGenerator == null, "FibuUschlGenerator not created");

                serviceResult = fibuUschlGenerator.Generiere(context, buchenParameter, buchenContainer);

                Tracer.Information(TraceCategories.Default, "FibuBuchungsmaschineService.GeneriereUstSchl: Processed");
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return serviceResult;
        }

        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // These checks sit before the try block, so their failures reach the caller without
            // being traced.
            Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
            Guard.ArgumentNotNull(transferStapelInp, "transferStapelInp");
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            try
            {
                // Buchungsmaschine erzeugen
                FibuBuchungsmaschine fibuBuMa = CreateFibuBuchungsmaschine();
                ThrowExceptionIf(fibuBuMa == null, "FibuBuchungsmaschine not created");

                // The engine's container replaces the local one, and all refresh entries below are
                // added to its RefreshInfo.
                serviceResult = fibuBuMa.Verarbeiten(context, buchenParameter, transferStapelInp, transferStapelOut);

                // Refresh entries are added only when the output batch holds at least one voucher.
                // Null or empty output leaves RefreshInfo as the engine returned it.
                if (transferStapelOut != null && transferStapelOut.belege != null && transferStapelOut.belege.Count > 0)
                {
                    // RefreshInfo fuer das Loeschen der Bewegungsdaten im VisManager setzen
                    RefreshIteratorBewegungsdaten refreshIterator = serviceResult.RefreshInfo[context].Bewegungsdaten;

                    // Only these two engine types get per-voucher refresh detail. Every other type
                    // marks the whole batch and all accounts as changed.
                    if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.OPDirekt || buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Import)
                    {
                        // bei der Opos %Direkt und bei Import werden die Belege als Scalar mit zurueckgegeben

                        // 1. Monate und Primanotanummer an die IterationInfo hängen
                        foreach (TransferBeleg tb in transferStapelOut.belege)
                        {
                            // Entries without a voucher object are skipped, so they add no month
                            // or Primanotazaehler.
                            if (tb.beleg != null)
                            {
                                IBeleg beleg = tb.beleg;

                                // A blank date adds no month, but the Primanotazaehler below is
                                // still recorded for that voucher.
                                if (beleg.Belegdatum != DateTimeHelper.BlankDate)
                                {
                                    // Keyed by batch, voucher group and voucher id. For example, a
                                    // voucher dated 14 March adds month 3 to its voucher's entry.
                                    refreshIterator.StapelIds[beleg.Stapelidentifikator].Beleggruppen[beleg.Beleggruppenzaehler].BelegIds[beleg.Belegidentifikator].Monate.Add(beleg.Belegdatum.Month);
                                }

                                refreshIterator.StapelIds[beleg.Stapelidentifikator].Beleggruppen[beleg.Beleggruppenzaehler].BelegIds[beleg.Belegidentifikator].Primanotazaehler.Add(beleg.Primanotazaehler);
                            }
                        }

                        // 2. Konten an die IterationInfo hängen
                        // 2.1. Konten-Cache zuruecksetzen (VisStamm)

                        #region UST-Verprobung 4PHA Implementierung Sprint 108 KRIT-970

                        // #868 Vorerfasste Dauerbuchungsbelege liegen in Temptabellen
                        //  - Tax check should not be done in buchen modus for vorerfasste Dauerbuchungsbelege (transferStapelInp.belege.belegkategorie = 20)
                        bool availableSourceTaxCheck = false;

                        // The account flag depends on the input batch, not the output. It is
                        // checked only in Buchen mode, so any other processing mode never sets it
                        // here.
                        if (buchenParameter.BuchVerarbModus == BuchVerarbModusTyp.Buchen)
                        {
                            foreach (TransferBeleg tb in transferStapelInp.belege)
                            {
                                // One voucher with a category other than 20 is enough. If every
                                // input voucher has category 20, or none has a voucher object, the
                                // flag stays false.
                                if (tb.beleg != null && (tb.beleg.Belegkategorie != 20))
                                {
                                    availableSourceTaxCheck = true;
                                    break;
                                }
                            }
                        }

                        // SetChanged marks the account set as a whole. The per-account numbers
                        // added below are recorded whether or not this flag is set.
                        if (availableSourceTaxCheck)
                        {
                            refreshIterator.Konten.SetChanged();
                        }
                        #endregion

                        // 2.2. Kontonummern an die IterationInfo hängen
                        foreach (TransferBeleg resultTransferBeleg in transferStapelOut.belege)
                        {
                            // Every level of the nested output can be null, and a null level skips
                            // only that branch. Account numbers are collected from every account
                            // movement that is present.
                            if (resultTransferBeleg.splittsaetze != null)
                            {
                                foreach (TransferSplittsatz resultTransferSplittsatz in resultTransferBeleg.splittsaetze)
                                {
                                    if (resultTransferSplittsatz.belegsaetze != null)
                                    {
                                        foreach (TransferBelegsatz resultTransferBelegsatz in resultTransferSplittsatz.belegsaetze)
                                        {
                                            if (resultTransferBelegsatz.kontobewegungen != null)
                                            {
                                                foreach (TransferKontobewegung resultTransferKontobewegung in resultTransferBelegsatz.kontobewegungen)
                                                {
                                                    if (resultTransferKontobewegung.kontobewegung != null)
                                                    {
                                                        IKontobewegung kontobewegung = resultTransferKontobewegung.kontobewegung;

                                                        // Unlike months and Primanotazaehler, account
                                                        // numbers are keyed by batch and voucher id only,
                                                        // without the voucher group level.
                                                        refreshIterator.StapelIds[kontobewegung.Stapelidentifikator].BelegIds[kontobewegung.Belegidentifikator].Konten.Add(kontobewegung.Kontonummer);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The batch id is taken from the first output voucher alone, on the
                        // assumption that all output vouchers share one batch.
                        refreshIterator.StapelIds[transferStapelOut.belege[0].beleg.Stapelidentifikator].SetChanged();
                        refreshIterator.Konten.SetChanged();
                    }
                }

                Tracer.Information(TraceCategories.Default, "FibuBuchungsmaschineService.CreateBuchungen: Processed");
            }
            catch (Exception ex)
            {
                // Any exception from the engine or from building refresh info ends up here. It is
                // traced and passed on to the caller.
                this.ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return serviceResult;
        }

        /// <summary>
        /// The local container is never replaced by engine output, so it comes back empty when
        /// clearing succeeds; a failure is traced and rethrown.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            try
            {
                // Unlike the other methods, this one has no null check. A failed creation would
                // throw on the next line and be traced by the catch.
                FibuBuchungsmaschine fibuBuMa = CreateFibuBuchungsmaschine();

                fibuBuMa.ClearVerdichtungen(context, buchenParameter, transferStapel);

                Tracer.Information(TraceCategories.Default, "FibuBuchungsmaschineService.ClearVerdichtungen: Processed");
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return serviceResult;
        }

        /// <summary>
        /// Works like ClearVerdichtungen. The engine's write step reports nothing back, so the
        /// returned container carries no errors or refresh info from it.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

            try
            {
                FibuBuchungsmaschine fibuBuMa = CreateFibuBuchungsmaschine();
                fibuBuMa.WriteVerdichtungen(context, buchenParameter, transferStapel);

                Tracer.Information(TraceCategories.Default, "FibuBuchungsmaschineService.WriteVerdichtungen: Processed");
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
                throw;
            }

            return serviceResult;
        }

        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteDataParams deleteparams)
        {
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            return serviceResult;
        }

        /// <summary>
        /// These overloads must stay in the class for the implemented interfaces. Any call to them
        /// fails at once, before the engine is created.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            throw new NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        /// Prefixes the text with the service name so the traced BuchenException shows where it
        /// came from.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
            {
                throw new BuchenException("FibuBuchungsmaschineService: " + fehlertext);
            }
        }

        /// <summary>
        /// A new engine is created on every call, so no engine state carries over between calls.
        /// Only the injected services are shared.
        /// </summary>
        private FibuBuchungsmaschine CreateFibuBuchungsmaschine()
        {
            return new FibuBuchungsmaschine(DataAccessService, ValidationManager, ComBumoService, CachingService, BUSchluesselService, FinReInfoService, StammdatenService);
        }

        /// <summary>
        /// The generator gets the statement service, while the engine gets the caching, tax-key and
        /// FinReInfo services instead.
        /// </summary>
        private FibuUschlGenerator CreateFibuUschlGenerator()
        {
            return new FibuUschlGenerator(DataAccessService, StatementService, ValidationManager, ComBumoService);
        }
    }
}
