/*
 * Builds the stored state of one voucher, picked by batch id and voucher id, into a FibuBuchenData
 * transfer object for posting entry. It also returns the next journal counter, a new reference id
 * and the highest voucher group of a batch. GetBuchenData first tries the "LetzteBuchung" cache
 * through GetCachedData, and accepts it only when the cached voucher and its lines carry the
 * requested ids. Otherwise it reads the voucher from the database and then adds entry lines,
 * standard extensions, references and open-item input in a fixed order. Every database read uses a
 * filter from one of the Get...Filter helpers, and the counter methods pass MdtId and WjBegin from
 * the context straight to the data access service.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Business-Logik für die FibuBuchenData
    /// </summary>
    public class FibuBuchenDataBusinessObject
    {
        /// <summary>
        /// Zugriff auf die Datenbank
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Verwalten von SqlStatements.
        /// </summary>
        private IExtendedSqlStatementService extendedSqlStatementService;

        /// <summary>
        /// Ermöglicht das Zwischenspeichern von Datenbankobjekten.
        /// </summary>
        private IDataCacheManager dataCacheManager;

        /// <summary>
        /// Erstellt eine neue FibuBuchenDataBusinessObject-Instanz
        /// </summary>
        /// <param name="dataAccessService">Zugriff auf die Datenbank</param>
        public FibuBuchenDataBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService extendedSqlStatementService, IDataCacheManager dataCacheManager)
        {
            // dataAccessService and extendedSqlStatementService are required because every read
            // and every filter goes through them. dataCacheManager is not checked: a null value
            // only makes GetCachedData skip the cache, so every voucher is then read from the
            // database.
            Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
            Guard.ArgumentNotNull(extendedSqlStatementService, "extendedSqlStatementService");

            Tracer.Information(TraceCategories.Default, "FibuBuchenDataBusinessObject.FibuBuchenDataBusinessObject: Called with valid parameters.");

            this.dataAccessService = dataAccessService;
            this.extendedSqlStatementService = extendedSqlStatementService;
            this.dataCacheManager = dataCacheManager;
        }

        /// <summary>
        /// Liefert die FibuBuchenData
        /// </summary>
        /// <param name="context">Zusätzliche für Operation notwendige Informationen</param>
        /// <param name="param">Buchendata-Parameter</param>
        /// <returns>Buchendata</returns>
        public virtual IFibuBuchenData GetBuchenData(IContext context, BuchenDataParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "FibuBuchenDataBusinessObject.GetBuchenData: Called with valid parameters.");

            FibuBuchenData fibuBuchenData = new FibuBuchenData();

            // Kein bestehender Beleg
            if (param.Belegidentifikator == 0)
            {
                // An id of 0 means there is no existing voucher, so an empty FibuBuchenData is
                // returned without touching the cache or the database.
                return fibuBuchenData;
            }

            // GetCachedData writes into the object it is given and may stop halfway, leaving a
            // partly filled voucher when it returns false. That is why a fresh FibuBuchenData
            // replaces it before the database path starts.
            if (GetCachedData(param, fibuBuchenData))
            {
                return fibuBuchenData;
            }

            // Initialieren der Datenobjekte, welche genutzt werden.
            fibuBuchenData = new FibuBuchenData();

            // Beleginformationen müssen aus der Datenbank geladen werden
            IFilter belegFilter = GetBelegFilter(param);
            // The read is filtered on batch id and voucher id; if nothing matches, the still empty
            // object is returned.
            var belegList = dataAccessService.ReadSmartList<IBelegList>(context, belegFilter);
            // Kein Beleg zu der übergebenen Identifikation sind gefunden
            if ((null == belegList) || belegList.Count == 0)
            {
                return fibuBuchenData;
            }

            if (null == fibuBuchenData.Data.belege)
            {
                fibuBuchenData.Data.belege = new List<TransferBeleg>();
            }

            TransferBeleg transferBeleg = new TransferBeleg();
            // Only the first row is used, since batch and voucher id together select the voucher;
            // any further rows are ignored.
            transferBeleg.beleg = belegList[0];
            fibuBuchenData.Data.belege.Add(transferBeleg);

            // The order matters. AddBeleg creates splittsaetze[0], and AddBelegVerweis later
            // writes its reference list into it through fibuBuchenData.Data.belege[0].
            // AddBelegVerweis also reads Belegkategorie from transferBeleg.beleg, which is set
            // above.
            AddBeleg(context, param, transferBeleg);
            AddStandardErweiterung(context, param, transferBeleg);
            AddBelegVerweis(context, param, fibuBuchenData, transferBeleg);
            AddOPOSEingabe(context, param, transferBeleg);

            return fibuBuchenData;
        }

        /// <summary>
        /// Ermittelt die Belegsätze.
        /// </summary>
        /// <param name="context">Die Context.</param>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <param name="transferBeleg">Die TransferBeleg, an welche die Belegsätze gehängt werden.</param>
        private void AddBeleg(IContext context, BuchenDataParams param, TransferBeleg transferBeleg)
        {
            // erzeuge einen neuen Splittsatz im TransferObject
            transferBeleg.splittsaetze = new List<TransferSplittsatz>();
            // Exactly one split record is always created, even when no entry lines are found, so
            // later steps can rely on splittsaetze[0] existing. Its belegsaetze list stays null
            // when the read returns nothing.
            var transferSplittsatz = new TransferSplittsatz();
            transferBeleg.splittsaetze.Add(transferSplittsatz);

            // Beleginformationen müssen aus der Datenbank geladen werden
            var filter = GetBelegsatzFilter(param);
            var belegsatzList = dataAccessService.ReadSmartList<IBelegsatzList>(context, filter);
            if (null != belegsatzList && belegsatzList.Count > 0)
            {
                transferSplittsatz.belegsaetze = new List<TransferBelegsatz>();
                // jeden Belegsatz ins TransferObject übertragen
                foreach (IBelegsatz belegsatz in belegsatzList)
                {
                    var transferBelegsatz = new TransferBelegsatz();
                    transferBelegsatz.belegsatz = belegsatz;
                    // Entry lines are wrapped in the order the smart list returns them; the filter
                    // sets no sort order.
                    transferSplittsatz.belegsaetze.Add(transferBelegsatz);
                }
            }
        }

        /// <summary>
        /// Ermittelt oposEingabeList
        /// </summary>
        /// <param name="context">Die Context.</param>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <param name="tb">Transferbeleg zur Zuordnung.</param>
        private void AddOPOSEingabe(IContext context, BuchenDataParams param, TransferBeleg tb)
        {
            // OP-Info-Daten müssen aus der DB geladen werden
            IFilter Filter = GetOposEingabeFilter(param);
            // Reads all open-item rows of the voucher. The list is passed on unchanged, even when
            // it is empty, and GetOposEingabeE1FromE4 builds a single IOposEingabe from it using
            // the batch id and voucher id of the request.
            IOposEingabeList OposEingabeList = dataAccessService.ReadSmartList<IOposEingabeList>(context, Filter);
            // TransferObject = OPOSEingabe in E1-Format wandeln
            IOposEingabe transferOposEingabe = OposEingabeBusinessObject.GetOposEingabeE1FromE4(param.Stapelidentifikator, param.Belegidentifikator, OposEingabeList);

            // A null result leaves tb untouched. zusatzFelder is created only when it is missing,
            // so an existing container is kept and only its oposEingabe is set.
            if (transferOposEingabe != null && tb != null)
            {
                if (tb.zusatzFelder == null)
                {
                    tb.zusatzFelder = new TransferZusatzFelder();
                }
                tb.zusatzFelder.oposEingabe = transferOposEingabe;
            }
        }

        /// <summary>
        /// Ermittelt die Belegverweise
        /// </summary>
        /// <param name="context">Die Context.</param>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <param name="fibuBuchenData">Fibu-Buchen-Daten</param>
        /// <param name="tb">TransferBeleg</param>
        private void AddBelegVerweis(IContext context, BuchenDataParams param, FibuBuchenData fibuBuchenData, TransferBeleg tb)
        {
            IFilter filter = GetBelegVerweisFilter(param);
            var belegverweisList = dataAccessService.ReadSmartList<IBelegVerweisList>(context, filter);
            // The null is cast to the type so that var gets the transfer reference type. The
            // variable holds the reference of kind 5 whose bank statement is loaded afterwards.
            var transferBelegverweisWithKontoauszugkopf = (Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferBelegverweis)null;

            if (null != belegverweisList && belegverweisList.Count > 0)
            {
                // The new list is assigned to the first split record of the first voucher and is
                // also kept in liste, which requires AddBeleg to have created that split record.
                // The list is created only when at least one reference exists; otherwise
                // belegVerweise stays unset.
                var liste = fibuBuchenData.Data.belege[0].splittsaetze[0].belegVerweise = new List<Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferBelegverweis>();

                foreach (IBelegVerweis belegverweis in belegverweisList)
                {
                    var transferBelegverweis = new Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferBelegverweis();
                    transferBelegverweis.belegVerweis = belegverweis;
                    liste.Add(transferBelegverweis);

                    // When several references have Verweisart 5, the variable is overwritten each
                    // time, so only the last one in list order can get a bank statement.
                    if (belegverweis.Verweisart == 5)
                    {
                        transferBelegverweisWithKontoauszugkopf = transferBelegverweis;
                    }
                }
            }

            // The electronic bank statement is loaded only when a reference of kind 5 exists and
            // the voucher has Belegkategorie 20. For any other category the references are
            // returned without a statement.
            if (null != transferBelegverweisWithKontoauszugkopf && tb.beleg.Belegkategorie == 20)
            {
                // The statement is looked up by the reference's BelegverweisIdentifikator. The
                // loop with break just attaches the first row returned.
                var kontoauszugFilter = this.GetElektrKontoauszugFilter(transferBelegverweisWithKontoauszugkopf.belegVerweis.BelegverweisIdentifikator);
                var elektrKontoauszugList = this.dataAccessService.ReadSmartList<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrKontoauszugList>(context, kontoauszugFilter);
                if (null != elektrKontoauszugList && elektrKontoauszugList.Count > 0)
                {
                    foreach (var kontoauszug in elektrKontoauszugList)
                    {
                        transferBelegverweisWithKontoauszugkopf.elektrKontoauszug = kontoauszug;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Ermittelt die StandardErweiterung
        /// </summary>
        /// <param name="context">Die Context.</param>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <param name="tb">TransferBeleg</param>
        private void AddStandardErweiterung(IContext context, BuchenDataParams param, TransferBeleg tb)
        {
            // Reads the stored standard extensions of the voucher. When none exist, a new entry
            // with the same batch id and voucher id is built. It gets Erfassungsebene 1 and has
            // Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp and
            // Erweiterungszaehler at 0. It is then added to the list, so the voucher always
            // carries at least one standard extension.
            IFilter filter = GetStandardErweiterungFilter(param);
            var standardErweiterungList = dataAccessService.ReadSmartList<IStandardErweiterungList>(context, filter);
            if (standardErweiterungList.Count == 0)
            {
                var standardErweiterung = standardErweiterungList.NewStandardErweiterung();
                standardErweiterung.Stapelidentifikator = param.Stapelidentifikator;
                standardErweiterung.Belegidentifikator = param.Belegidentifikator;
                standardErweiterung.Erfassungsebene = 1;
                standardErweiterung.Splittsatzzaehler = 0;
                standardErweiterung.Folgebuchungszaehler = 0;
                standardErweiterung.Kontorolle = 0;
                standardErweiterung.Kontobewegungstyp = 0;
                standardErweiterung.Erweiterungszaehler = 0;
                standardErweiterungList.Add(standardErweiterung);
            }
            // Every entry, stored or newly created, is passed to tb.AddStandardErweiterung in list
            // order.
            foreach (var se in standardErweiterungList)
            {
                tb.AddStandardErweiterung(se);
            }
        }

        /// <summary>
        /// Rebuilds the voucher from the "LetzteBuchung" cache into fibuBuchenData.Data. It returns
        /// true only if the cache holds exactly one voucher with the requested batch id and voucher
        /// id, plus at least one entry line and at least one standard extension with the same ids.
        /// References and open-item input are optional. A false return can leave the voucher half
        /// built, and the caller handles that by starting over.
        /// </summary>
        private bool GetCachedData(BuchenDataParams param, FibuBuchenData fibuBuchenData)
        {
            // DataCache auf Stapel prüfen
            TransferStapel transferStapel = fibuBuchenData.Data;
            // The voucher and its single split record are created up front and linked into the
            // batch step by step. A false return can therefore come after the voucher has already
            // been added to belege.
            TransferBeleg transferBeleg = new TransferBeleg();
            TransferSplittsatz transferSplittsatz = new TransferSplittsatz();
            IDataCache dataCache = null;
            if (null != this.dataCacheManager && dataCacheManager.TryGetCache("LetzteBuchung", out dataCache))
            {
                {
                    // Beleg ermitteln.
                    IBelegList bl = dataCache.GetMappedDataObjectList<IBelegList>();
                    // Example: a cache holding voucher 7 of batch 3 matches only a request for
                    // batch 3 and voucher 7. A request for voucher 8, or a cache with two
                    // vouchers, falls through to the database.
                    if (null != bl && bl.Count == 1 && bl[0].Belegidentifikator == param.Belegidentifikator && bl[0].Stapelidentifikator == param.Stapelidentifikator)
                    {
                        // Beleg auf gewünschten Stapel.
                        transferStapel.belege = new List<TransferBeleg>();
                        transferBeleg.beleg = new BelegSmart();
                        transferStapel.belege.Add(transferBeleg);
                        // The result holds a new BelegSmart filled through BelegSmart.Copy from
                        // the cached entry, not the cached object itself; entry lines, extensions,
                        // references and statements below are handled the same way.
                        BelegSmart.Copy(transferBeleg.beleg, bl[0]);
                    }
                    else
                    {
                        return false;
                    }
                }
                // Belegsätze ermitteln.
                IBelegsatzList bsl = dataCache.GetMappedDataObjectList<IBelegsatzList>();
                if (null != bsl && bsl.Count >= 1)
                {
                    // Splittsatz ermitteln
                    transferBeleg.splittsaetze = new List<TransferSplittsatz>();
                    transferBeleg.splittsaetze.Add(transferSplittsatz);
                    {
                        // Belegsatz ermitteln.
                        transferSplittsatz.belegsaetze = new List<TransferBelegsatz>();
                        foreach (IBelegsatz bs in bsl)
                        {
                            // A single entry line that belongs to another voucher or batch rejects
                            // the whole cache, not just that line.
                            if (bs.Belegidentifikator != param.Belegidentifikator ||
                                bs.Stapelidentifikator != param.Stapelidentifikator)
                            {
                                return false;
                            }
                            var transferBelegsatz = new TransferBelegsatz();
                            transferBelegsatz.belegsatz = new BelegsatzSmart();
                            BelegsatzSmart.Copy(transferBelegsatz.belegsatz, bs);
                            transferSplittsatz.belegsaetze.Add(transferBelegsatz);
                        }
                    }
                }
                else
                {
                    // Without cached entry lines the cache cannot serve this voucher, even when
                    // the voucher itself matched.
                    return false;
                }

                // Standarderweiterung ermitteln.
                IStandardErweiterungList sel = dataCache.GetMappedDataObjectList<IStandardErweiterungList>();
                if (null != sel && sel.Count >= 1)
                {
                    // zusatzFelder is replaced here by a new container, so the open-item step
                    // below finds it already present.
                    transferBeleg.zusatzFelder = new TransferZusatzFelder();

                    {
                        // Only the first cached extension is checked against the ids and copied,
                        // because the break ends the loop after it. The database path instead
                        // passes every extension to AddStandardErweiterung.
                        foreach (IStandardErweiterung se in sel)
                        {
                            if (se.Belegidentifikator != param.Belegidentifikator ||
                                se.Stapelidentifikator != param.Stapelidentifikator)
                            {
                                return false;
                            }
                            transferBeleg.zusatzFelder.standardErweiterung = new StandardErweiterungSmart();
                            StandardErweiterungSmart.Copy(transferBeleg.zusatzFelder.standardErweiterung, se);
                            break;
                        }
                    }
                }
                else
                {
                    return false;
                }

                // Belegverweis ermitteln.
                IBelegVerweisList bel = dataCache.GetMappedDataObjectList<IBelegVerweisList>();
                // References are optional: without any, belegVerweise stays unset and the cache is
                // still accepted.
                if (null != bel && bel.Count > 0)
                {
                    transferSplittsatz.belegVerweise = new List<Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferBelegverweis>();
                    {
                        foreach (IBelegVerweis bv in bel)
                        {
                            var transferBelegverweis = new Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferBelegverweis();
                            transferBelegverweis.belegVerweis = new BelegVerweisSmart();
                            BelegVerweisSmart.Copy(transferBelegverweis.belegVerweis, bv);
                            transferSplittsatz.belegVerweise.Add(transferBelegverweis);
                            // Every reference of kind 5 gets the first cached bank statement whose
                            // Belegverweisidentifikator equals its own id. No Belegkategorie check
                            // is made here, unlike in AddBelegVerweis.
                            if (transferBelegverweis.belegVerweis.Verweisart == 5)
                            {
                                var kal = dataCache.GetMappedDataObjectList<IElektrKontoauszugList>();
                                if (null != kal && kal.Count > 0)
                                {
                                    foreach (var kao in kal)
                                    {
                                        if (kao.Belegverweisidentifikator == bv.BelegverweisIdentifikator)
                                        {
                                            transferBelegverweis.elektrKontoauszug = new ElektrKontoauszugSmart();
                                            ElektrKontoauszugSmart.Copy(transferBelegverweis.elektrKontoauszug, kao);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // OPOSEingabe ermitteln.
                IOposEingabeList oel = dataCache.GetMappedDataObjectList<IOposEingabeList>();
                // Open-item input is converted with the batch id and voucher id of the copied
                // voucher, which equal the requested ones after the check above.
                if (null != oel && oel.Count >= 1)
                {
                    if (transferBeleg.zusatzFelder == null)
                    {
                        transferBeleg.zusatzFelder = new TransferZusatzFelder();
                    }
                    transferBeleg.zusatzFelder.oposEingabe = OposEingabeBusinessObject.GetOposEingabeE1FromE4(transferBeleg.beleg.Stapelidentifikator,
                                                                                                      transferBeleg.beleg.Belegidentifikator, oel);
                }

                // Reaching this point means the voucher, its entry lines and a standard extension
                // came from the cache, so GetBuchenData returns without any database read.
                return true;
            }

            // Having no cache manager, or no cache registered as "LetzteBuchung", leads to the
            // database path.
            return false;
        }

        /// <summary>
        /// Ermittelt den nächsten freien Primanotazähler.
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="param">StapelidentifikatorParams</param>
        public int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "FibuBuchenDataBusinessObject.GetNextPrimanotazaehler: Called with valid parameters.");

            // The stored procedure receives alternating name and value pairs: MdtId and WjBegin
            // from the context plus the batch id. Its result is treated as the highest journal
            // counter so far, and adding 1 gives the next one, for example 41 gives 42.
            int currentPrimanotazaehler = this.dataAccessService.ExecuteStoredProcedure(context.DatabaseInfo, "TORDEREL.p_p_IRW_Fibu_GetMaxPrimanotazaehler", new object[] { "MdtId", context.MdtId,
                                           "WJ", context.WjBegin, 
                                           "StapelIdent", param.Stapelidentifikator });

            int nextPrimanotazaehler = currentPrimanotazaehler + 1;

            return nextPrimanotazaehler;
        }

        /// <summary>
        /// Ermittelt den nächsten Belegverweisidentifikator.
        /// </summary>
        /// <param name="context">Kontext</param>
        public int GetNextBelegverweisidentifikator(Context context)
        {
            Guard.ArgumentNotNull(context, "context");

            Tracer.Information(TraceCategories.Default, "FibuBuchenDataBusinessObject.GetNextPrimanotazaehler: Called with valid parameters.");

            // Creates a new identifier for the BelegVerweis list, scoped to MdtId and WjBegin. A
            // result of 0 is taken as not obtained and the call is made once more. The second
            // result is returned as it is, even if it is 0 again.
            int result = this.dataAccessService.CreateIdentifier<IBelegVerweisList>(context.DatabaseInfo, context.MdtId, context.WjBegin);

            if (result == 0)
            {
                result = this.dataAccessService.CreateIdentifier<IBelegVerweisList>(context.DatabaseInfo, context.MdtId, context.WjBegin);
            }

            return result;
        }

        /// <summary>
        /// Returns the highest voucher group counter of the batch, wrapped in a
        /// ServiceResultValueBase. It uses a stored procedure with the same name and value
        /// arguments as GetNextPrimanotazaehler, but does not add 1.
        /// </summary>
        public ServiceResultValueBase<short> GetMaxBeleggruppenzaehler(Context context, StapelidentifikatorParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "FibuBuchenDataBusinessObject.GetMaxBeleggruppenzaehler: Called with valid parameters.");

            int beleggruppe = this.dataAccessService.ExecuteStoredProcedure(context.DatabaseInfo, "TORDEREL.p_p_IRW_Fibu_GetMaxBeleggruppe", new object[] { "MdtId", context.MdtId,
                                           "WJ", context.WjBegin, 
                                           "StapelIdent", param.Stapelidentifikator });
            // The int result is narrowed to short. In the default unchecked context a value above
            // 32767 would wrap, for example 40000 becomes -25536.
            short captainsBeleggruppe = (short)beleggruppe;
            return new ServiceResultValueBase<short>(captainsBeleggruppe);
        }

        /// <summary>
        /// Erstellt einen Filter zum abrufen der BelegList
        /// </summary>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <returns>Filter</returns>
        private IFilter GetBelegFilter(BuchenDataParams param)
        {
            // A fresh filter is built from extendedSqlStatementService for every read. Each
            // Compare adds an equality condition on the named table and column, and the conditions
            // are joined with AND, so batch id and voucher id must both match.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            filter.And.Compare("Beleg", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            return filter;
        }

        /// <summary>
        /// Erstellt einen Filter zum Abrufen der BelegsatzList
        /// </summary>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <returns>Filter</returns>
        private IFilter GetBelegsatzFilter(BuchenDataParams param)
        {
            // Applies the same batch and voucher condition to Belegsatz, so all entry lines of the
            // voucher match, not just one.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("Belegsatz", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            filter.And.Compare("Belegsatz", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            return filter;
        }

        /// <summary>
        /// Erstellt einen Filter zum Abrufen der StandardErweiterungList
        /// </summary>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <returns>Filter</returns>
        private IFilter GetStandardErweiterungFilter(BuchenDataParams param)
        {
            // Applies the same batch and voucher condition to StandardErweiterung, which can
            // return several extensions of one voucher.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("StandardErweiterung", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            filter.And.Compare("StandardErweiterung", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            return filter;
        }

        /// <summary>
        /// Erstellt einen Filter zum Abrufen der BelegVerweisList
        /// </summary>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <returns>Filter</returns>
        private IFilter GetBelegVerweisFilter(BuchenDataParams param)
        {
            // Applies the same batch and voucher condition to BelegVerweis, returning every
            // reference of the voucher whatever its Verweisart.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("BelegVerweis", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            filter.And.Compare("BelegVerweis", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            return filter;
        }
        /// <summary>
        /// Erstellt einen Filter zum Abrufen der ElektrKontoauszugList
        /// </summary>
        /// <param name="belegverweisidentifikator">Identifikator des Belegverweises.</param>
        /// <returns>Filter</returns>
        private IFilter GetElektrKontoauszugFilter(int belegverweisidentifikator)
        {
            // Only the reference id is compared here; batch id and voucher id do not appear in
            // this condition.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("ElektrKontoauszug", "Belegverweisidentifikator", belegverweisidentifikator, CompareType.Equal);
            return filter;
        }
        /// <summary>
        /// Erstellt einen Filter zum Abrufen der OposEingabeList
        /// </summary>
        /// <param name="param">Parameter mit Beleg-Identifikatoren.</param>
        /// <returns>Filter</returns>
        private IFilter GetOposEingabeFilter(BuchenDataParams param)
        {
            // Applies the same batch and voucher condition to OposEingabe, and all matching rows
            // go into the conversion.
            IFilter filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("OposEingabe", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
            filter.And.Compare("OposEingabe", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);
            return filter;
        }

    }
}
