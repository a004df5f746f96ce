/*
 * Builds a per-account summary of one booking, identified by its Stapel and Beleg ids, from
 * booking totals, monthly transaction figures and account labels. GetList first derives the fiscal
 * month from the Stapel's PeriodeBis. It then takes per-account Soll and Haben totals either from
 * the "LetzteBuchung" cache or from a Verkehrszahlen query limited to that Stapel and Beleg. For
 * every account found, it queries months 0 to 13 across all bookings, looks up account labels and,
 * when IsTextschluesselSkr reports true, LuF quantities and weights. It combines these into one
 * row per account. The injected services are set through the ServiceDependency properties, and a
 * per-instance lock serializes the calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
using Torderel.Irw.BusinessComponents.Common.Konten;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Summenuebersicht:Aktuelle Buchung - Summen- und Saldenliste
    /// </summary>
	[Service(typeof(ISusaEinerBuchungService), AddOnDemand = true)]
    public class SusaEinerBuchungService : ServiceBase, ISusaEinerBuchungService
    {
        /// <summary>
        /// These fields are filled through the ServiceDependency properties below rather than by
        /// the constructor, so they stay null until the container has injected them.
        /// </summary>
        private ILufInformationService lufInfoService;
        private IVerkehrszahlenService kvzService;
        private IKontoInformationService kontoInformationService;
        private IDataAccessService dataAccessService;
        private IBelegkategorieService belegkategorieService;
        private IMainBusinessContextManager mainBusinessContextManager;
        private IBuchenDataCachingService buchenDataCachingService;
        private IDataCacheManager dataCacheManager;
        private IExtendedSqlStatementService extendedSqlStatementService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SusaEinerBuchungService" /> class.
        /// </summary>
        [InjectionConstructor]
        public SusaEinerBuchungService()
        {
        }

        /// <summary>
        /// Gets or sets the data cache manager.
        /// </summary>
        /// <value>The data cache manager.</value>
        [ServiceDependency]
        public IDataCacheManager DataCacheManager
        {
            get
            {
                return dataCacheManager;
            }
            set
            {
                dataCacheManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the luf information service.
        /// </summary>
        /// <value>The luf information service.</value>
        [ServiceDependency(Type = typeof(ILufInformationService))]
        public ILufInformationService LufInformationService
        {
            get
            {
                return lufInfoService;
            }
            set
            {
                lufInfoService = value;
            }
        }

        /// <summary>
        /// Gets or sets the kontoblatt buchung service.
        /// </summary>
        /// <value>The kontoblatt buchung service.</value>
        [ServiceDependency(Type = typeof(IKontoblattBuchungService))]
        public IKontoblattBuchungService KontoblattBuchungService { get; set; }

        /// <summary>
        /// Gets or sets the KVZ service.
        /// </summary>
        /// <value>The KVZ service.</value>
        [ServiceDependency(Type = typeof(IVerkehrszahlenService))]
        public IVerkehrszahlenService VerkehrszahlenService
        {
            get
            {
                return kvzService;
            }
            set
            {
                kvzService = value;
            }
        }

        /// <summary>
        /// Gets or sets the konto information service.
        /// </summary>
        /// <value>The konto information service.</value>
        [ServiceDependency(Type = typeof(IKontoInformationService))]
        public IKontoInformationService KontoInformationService
        {
            get
            {
                return kontoInformationService;
            }
            set
            {
                kontoInformationService = value;
            }
        }

        /// <summary>
        /// Gets or sets the data access service.
        /// </summary>
        /// <value>The data access service.</value>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService {
            get
            {
                return dataAccessService;
            }
            set
            {
                dataAccessService = value;
            }
        }

        /// <summary>
        /// Gets or sets the buchen data caching service.
        /// </summary>
        /// <value>The buchen data caching service.</value>
        [ServiceDependency(Type = typeof(IBuchenDataCachingService))]
        public IBuchenDataCachingService BuchenDataCachingService
        {
            get
            {
                return buchenDataCachingService;
            }
            set
            {
                buchenDataCachingService = value;
            }
        }

        /// <summary>
        /// Gets or sets the main business context manager.
        /// </summary>
        /// <value>The main business context manager.</value>
        [ServiceDependency(Type = typeof(IMainBusinessContextManager))]
        public IMainBusinessContextManager MainBusinessContextManager
        {
            get
            {
                return mainBusinessContextManager;
            }
            set
            {
                mainBusinessContextManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the statement service.
        /// </summary>
        /// <value>The statement service.</value>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            // Backs extendedSqlStatementService, which GetNabuBewegungen uses to build its filter.
            get
            {
                return extendedSqlStatementService;
            }

            set
            {
                extendedSqlStatementService = value;
            }
        }

        /// <summary>
        /// Gets or sets the belegkategorie service.
        /// </summary>
        /// <value>The belegkategorie service.</value>
        [ServiceDependency(Type = typeof(IBelegkategorieService))]
        public IBelegkategorieService BelegkategorieService
        {
            get
            {
                return belegkategorieService;
            }

            set
            {
                belegkategorieService = value;
            }
        }

        /// <summary>
        /// Shared by all GetList calls on this instance, so concurrent requests to the same service
        /// object are computed one at a time.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// Retrieves the list of SummenuebersichtZwState BO.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The settings for the function.</param>
        /// <param name="bp">The settings for the function.</param>
        /// <returns>
        /// The list of SummenuebersichtZwState BO.
        /// </returns>
        public ServiceResultValueBase<ISuSaEinerBuchungList> GetList(Context context, SusaEinerBuchungParams param, BereichParams bp)
        {
            lock (lockObject)
            {
                // Any exception in the queries or calculation is traced and turns into a null
                // return. Callers must tell this apart from the result without a list returned for
                // an unusable Stapel, and from the empty list returned when no totals exist.
                try
                {
                    // Asked once per call; when true, LuF rows are fetched and Stueck, Gewicht and
                    // the per-unit prices are filled for each account.
                    var isSkr = this.lufInfoService.IsTextschluesselSkr(context).Value;

                    // Both ids are needed: the later queries cast them to int, and the cache is
                    // filtered by them.
                    Guard.ArgumentNotNull(context, "context");
                    Guard.ArgumentNotNull(param, "param");
                    Guard.ArgumentNotNull(param.Belegidentifikator, "Belegidentifikator");
                    Guard.ArgumentNotNull(param.Stapelidentifikator, "Stapelidentifikator");

                    Tracer.Information(TraceCategories.Default, "Get: Called with valid parameters.");

                    SuSaEinerBuchungList susaEinerBuchungList = new SuSaEinerBuchungList();

                    short wjMonat;
                    // The fiscal month of the Stapel's PeriodeBis selects which month's figures
                    // become MonatswertSoll and MonatswertHaben. When the Stapel is unknown or
                    // PeriodeBis lies outside the context's fiscal year, a result without a list
                    // is returned.
                    if (!TryGetWjMonat(context, param, out wjMonat))
                    {
                        return new ServiceResultValueBase<ISuSaEinerBuchungList>();
                    }

                    // Jahreswerte zu einem Konto im Bereich
                    IVerkehrszahlenKtoWjmBerArtStpList jahreswerteList = null;
                    // A present "LetzteBuchung" cache always wins, even when none of its movements
                    // belong to this Stapel and Beleg. The list is then empty, no query is made
                    // and the result list stays empty.
                    if (!getCachedKontobewegungen(param, out jahreswerteList))
                    {
                        // Falls back to the Verkehrszahlen query restricted to this Stapel and
                        // Beleg.
                        jahreswerteList = GetJahreswerte(context, param, bp);
                    }

                    if (jahreswerteList != null && jahreswerteList.Count > 0)
                    {
                        // Falls mindestens ein Satz gefunden wurde, die folgenden Abfragen durchfuehren.
                        // Falls kein Satz gefunden wurde, geht die Methode ganz normal zurueck (Falscher Beleg oder Stapel).

                        // Monatswerte zu einem Konto im Bereich
                        ServiceResultValueBase<IVerkehrszahlenKtoWjmBerArtStpList> monatswerteList = GetMonatswerte(context, jahreswerteList, bp);

                        // Kontobeschriftung (Kontoname) holen
                        var accounts = GetKtoBeschriftung(context, jahreswerteList, bp);

                        // SKR: Kontobewegungen:
                        IKontoblattBewegungLufList kontoblattBuchungList = null;

                        // Wenn das Textschluessel ist, die Lufs holen
                        if (isSkr)
                        {
                            // Holds the LuF rows of this Stapel and Beleg; they are matched to
                            // accounts by Kontonummer in the loop below.
                            kontoblattBuchungList = GetKontoblattbuchung(context, param, bp);
                        }

                        // One output row per account in the yearly totals. The other columns of
                        // the row come from the month 0 to 13 figures and from that account's LuF
                        // rows.
                        foreach (var kb in jahreswerteList)
                        {
                            // Spaltenwerte aus dem Kontokontoblatt BO uebernehmen
                            SuSaEinerBuchung susaEinerBuchung = susaEinerBuchungList.NewObject();
                            susaEinerBuchung.Konto = kb.Kontonummer.Value;
                            // Zero amounts leave BetragSoll and BetragHaben unset rather than
                            // storing 0.
                            if (kb.SummeSoll != 0)
                            {
                                susaEinerBuchung.BetragSoll = kb.SummeSoll;
                            }

                            if (kb.SummeHaben != 0)
                            {
                                susaEinerBuchung.BetragHaben = kb.SummeHaben;
                            }

                            // Bezeichnung stays unset when no label was returned for this account.
                            SetKontobezeichnung(kb, susaEinerBuchung, accounts);

                            if (isSkr && kontoblattBuchungList != null)
                            {
                                // Every LuF row of the same account is applied in turn, so with
                                // several rows the last one with a non-zero value decides Stueck,
                                // Gewicht and the unit prices.
                                foreach (var luf in kontoblattBuchungList)
                                {
                                    if (luf.Kontonummer == kb.Kontonummer)
                                    {
                                        // LUFs in Memory analysieren und BO befullen
                                        if (luf.Stueck != null && luf.Stueck != 0)
                                        {
                                            susaEinerBuchung.Stueck = luf.Stueck;
                                            if (kb.SummeSoll != 0)
                                            {
                                                // The price per piece uses absolute values and two
                                                // decimals rounded away from zero. For example, Soll
                                                // 100.00 over 3 pieces gives 33.33, and Soll 2.50
                                                // over 4 pieces (0.625) gives 0.63.
                                                susaEinerBuchung.EuroStueck = decimal.Round(Math.Abs(kb.SummeSoll.Value) / Math.Abs(luf.Stueck.Value), 2, MidpointRounding.AwayFromZero);
                                            }

                                            // Checked after Soll, so when an account has both Soll
                                            // and Haben, the Haben amount decides the price per
                                            // piece.
                                            if (kb.SummeHaben != 0)
                                            {
                                                susaEinerBuchung.EuroStueck = decimal.Round(Math.Abs(kb.SummeHaben.Value) / Math.Abs(luf.Stueck.Value), 2, MidpointRounding.AwayFromZero);
                                            }
                                        }

                                        // Weight is handled independently of pieces, so one LuF
                                        // row can fill Stueck, Gewicht or both.
                                        if (luf.Gewicht != null && luf.Gewicht != 0)
                                        {
                                            susaEinerBuchung.Gewicht = luf.Gewicht;
                                            if (kb.SummeSoll != 0)
                                            {
                                                // Example: Soll 1,000.00 over weight 400 gives 2.50
                                                // per weight unit.
                                                susaEinerBuchung.EuroGewichtseinheit = decimal.Round(Math.Abs(kb.SummeSoll.Value) / Math.Abs(luf.Gewicht.Value), 2, MidpointRounding.AwayFromZero);
                                            }

                                            if (kb.SummeHaben != 0)
                                            {
                                                // As for pieces, a non-zero Haben overwrites the
                                                // Soll-based price.
                                                susaEinerBuchung.EuroGewichtseinheit = decimal.Round(Math.Abs(kb.SummeHaben.Value) / Math.Abs(luf.Gewicht.Value), 2, MidpointRounding.AwayFromZero);
                                            }
                                        }
                                    }
                                }
                            }

                            // Monthly values come from the month 0 to 13 query, which covers all
                            // bookings of the account, not just this document. A sum of zero is
                            // stored as null.
                            susaEinerBuchung.MonatswertHaben = ComputeSollHaben(monatswerteList.Value, kb.Kontonummer.Value, wjMonat, "SummeHaben");
                            if (susaEinerBuchung.MonatswertHaben == 0.0m)
                            {
                                susaEinerBuchung.MonatswertHaben = null;
                            }

                            susaEinerBuchung.MonatswertSoll = ComputeSollHaben(monatswerteList.Value, kb.Kontonummer.Value, wjMonat, "SummeSoll");
                            if (susaEinerBuchung.MonatswertSoll == 0.0m)
                            {
                                susaEinerBuchung.MonatswertSoll = null;
                            }

                            decimal soll = 0.0m;
                            decimal haben = 0.0m;
                            decimal ebSaldo = 0.0m;
                            // Month 0 holds the opening figures. Here soll receives the Haben sum
                            // and haben the Soll sum, so ebSaldo is Soll minus Haben: for example,
                            // Soll 500 and Haben 200 give 300, flagged 'S'.
                            soll = ComputeSollHaben(monatswerteList.Value, kb.Kontonummer.Value, 0, "SummeHaben");
                            haben = ComputeSollHaben(monatswerteList.Value, kb.Kontonummer.Value, 0, "SummeSoll");
                            ebSaldo = haben - soll;
                            // A zero opening balance is shown as null with a blank flag. A
                            // negative one is stored as its absolute value and flagged 'H'.
                            if (ebSaldo == 0.0m)
                            {
                                susaEinerBuchung.EBSaldo = null;
                                susaEinerBuchung.EBSaldoSHKz = ' ';
                            }
                            else
                            {
                               if (ebSaldo < 0)
                               {
                                    susaEinerBuchung.EBSaldoSHKz = 'H';
                                }
                                else
                                {
                                    susaEinerBuchung.EBSaldoSHKz = 'S';
                                }

                                susaEinerBuchung.EBSaldo = Math.Abs(ebSaldo);
                            }

                            decimal kumWertSoll = 0.0m;
                            decimal kumWertHaben = 0.0m;
                            decimal saldo = 0.0m;

                            object sum = null;
                            // DataTable.Compute returns DBNull when no row matches, which leaves
                            // the cumulative value at 0 and the field unset. Months 1 to 13
                            // exclude the opening month 0.
                            sum = monatswerteList.Value.DataContainer.Compute("Sum(SummeHaben)", "Kontonummer = " + kb.Kontonummer + " AND WjMonat >= 1 AND WjMonat <= 13");
                            if (!(sum is DBNull))
                            {
                                kumWertHaben = Convert.ToDecimal(sum);
                                if (kumWertHaben != 0.0m)
                                {
                                    susaEinerBuchung.KumWertHaben = kumWertHaben;
                                }
                            }

                            sum = monatswerteList.Value.DataContainer.Compute("Sum(SummeSoll)", "Kontonummer = " + kb.Kontonummer + " AND WjMonat >= 1 AND WjMonat <= 13");
                            if (!(sum is DBNull))
                            {
                                kumWertSoll = Convert.ToDecimal(sum);
                                if (kumWertSoll != 0.0m)
                                {
                                    susaEinerBuchung.KumWertSoll = kumWertSoll;
                                }
                            }

                            // The closing balance is the opening balance plus cumulated Soll minus
                            // Haben. For example, opening 300 S with cumulated Soll 1,000 and
                            // Haben 1,500 gives 300 - 500 = -200, stored as 200 with 'H'. Unlike
                            // EBSaldo, a zero result is kept as 0 and flagged 'S'.
                            saldo = kumWertSoll - kumWertHaben;
                            decimal saldoResult = ebSaldo + saldo;
                            susaEinerBuchung.Saldo = Math.Abs(saldoResult);
                            if (saldoResult < 0)
                            {
                                susaEinerBuchung.SaldoSHKz = 'H';
                            }
                            else
                            {
                                susaEinerBuchung.SaldoSHKz = 'S';
                            }

                            susaEinerBuchungList.Add(susaEinerBuchung);
                        }

                        // Called once, after every account row has been added, so the list is
                        // returned with its changes accepted.
                        susaEinerBuchungList.AcceptChanges();
                    }

                    return new ServiceResultValueBase<ISuSaEinerBuchungList>(susaEinerBuchungList);
                }
                catch (Exception Ex)
                {
                    // The error is only traced; control then falls through to the null return.
                    ServerTrace(TraceCategories.Default, Ex);
                }

                return null;
            }
        }

        /// <summary>
        /// Compute the kum wert soll and kum haben.
        /// </summary>
        /// <param name="kumWertList">The kum wert list.</param>
        /// <param name="kontonummer">The kontonummer.</param>
        /// <param name="wjMonat">The wj monat.</param>
        /// <param name="column">Summe soll/haben as colum name.</param>
        /// <returns>kumWert.</returns>
        private static decimal ComputeSollHaben(IVerkehrszahlenKtoWjmBerArtStpList kumWertList, int kontonummer, short wjMonat, string column)
        {
            // Sums one column over the rows of one account and one fiscal month; passing month 0
            // reads the opening figures. The column name is placed directly into the expression,
            // so it must name a column of the DataContainer, such as "SummeSoll". When no row
            // matches, the result is 0, which is the same as a zero sum.
            object sum = kumWertList.DataContainer.Compute("Sum(" + column + ")", "Kontonummer = " + kontonummer + " AND WjMonat = " + wjMonat);
            if (!(sum is DBNull))
            {
                // Example: rows of account 4000 in month 3 with SummeHaben 40 and 60 give 100.
                return Convert.ToDecimal(sum, System.Globalization.CultureInfo.CurrentCulture);
            }

            return 0.0m;
        }

        /// <summary>
        /// Set Column Bezeichnung for the details.
        /// </summary>
        /// <param name="kb">The single Konto balance.</param>
        /// <param name="susaEinerBuchung">The BO persistence class which holds the financial data.</param>
        /// <param name="accounts">List of account designations.</param>
        private static void SetKontobezeichnung(IVerkehrszahlenKtoWjmBerArtStp kb, SuSaEinerBuchung susaEinerBuchung, ServiceResultValueBase<IKontoInformationList> accounts)
        {
            // Linear search through the returned labels, where the first entry with a matching
            // Kontonummer wins.
            foreach (IKontoInformation accountInfo in accounts.Value)
            {
                if (accountInfo.Kontonummer == kb.Kontonummer)
                {
                    susaEinerBuchung.Bezeichnung = accountInfo.Beschriftung;
                    break;
                }
            }
        }

        /// <summary>
        /// Calculates the wj monat from passed stapelidentifikator.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The param.</param>
        /// <param name="wjMonat">The wj monat.</param>
        /// <returns>as bool.</returns>
        private bool TryGetWjMonat(Context context, SusaEinerBuchungParams param, out short wjMonat)
        {
            StapelInfo stapelInfo = null;
            // The fiscal year bounds come from the context's JJJJMMTT values, with the end
            // converted using the extra true argument. PeriodeBis must lie within both bounds,
            // inclusive.
            var wjBeginn = Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin);
            var wjEnd = Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjEnd, true);
            // Without a Stapel id, stapelInfo stays null and the method reports failure.
            if (param.Stapelidentifikator.HasValue)
            {
                stapelInfo = buchenDataCachingService.GetStapelinfo(context, param.Stapelidentifikator.Value).Value;
            }

            if (stapelInfo == null || wjBeginn > stapelInfo.PeriodeBis || wjEnd < stapelInfo.PeriodeBis)
            {
                wjMonat = 0;
                return false;
            }

            // The month number is derived by DateTimeHelper from the context and PeriodeBis, and
            // GetList uses it to pick the monthly values.
            wjMonat = DateTimeHelper.ConvertDateTimeToWirtschaftsjahresmonat(context, stapelInfo.PeriodeBis);
            return true;
        }

        /// <summary>
        /// Gets the list of the VerkehrszahlenKtoWjmBerArtStpList BO from the cache, if possible.
        /// </summary>
        /// <param name="param">The parameters.</param>
        /// <param name="ktoBewegList">The list of the single transactions.</param>
        /// <returns>as bool.</returns>
        private bool getCachedKontobewegungen(SusaEinerBuchungParams param, out IVerkehrszahlenKtoWjmBerArtStpList ktoBewegList)
        {
            IDataCache dataCache = null;
            // The out list is always a fresh empty list, even when false is returned, in which
            // case GetList replaces it with the queried totals.
            ktoBewegList = new VerkehrszahlenKtoWjmBerArtStpList();
            IKontobewegungList kontoBewegungslist = null;
            // Only the cache named "LetzteBuchung" is consulted. When that cache is missing or
            // holds no Kontobewegung list, false sends the caller to the Verkehrszahlen query.
            if (DataCacheManager.TryGetCache("LetzteBuchung", out dataCache))
            {
                kontoBewegungslist = dataCache.GetMappedDataObjectList<IKontobewegungList>();
                if (kontoBewegungslist != null)
                {
                    // Aggregates movements per Kontonummer, so several movements on one account
                    // collapse into one entry with summed Soll and Haben.
                    Dictionary<int, IVerkehrszahlenKtoWjmBerArtStp> ktoBewegDict = new Dictionary<int, IVerkehrszahlenKtoWjmBerArtStp>();
                    foreach (var kb in kontoBewegungslist)
                    {
                        // Auswahlkriterium Stapel und Satz
                        if (kb.Stapelidentifikator != param.Stapelidentifikator || kb.Belegidentifikator != param.Belegidentifikator)
                        {
                            continue;
                        }

                        // For a known account, the dictionary holds the same object that is later
                        // added to the list, so adding here updates that entry. For example,
                        // movements S 100 and H 30 on one account give SummeSoll 100 and
                        // SummeHaben 30.
                        if (ktoBewegDict.ContainsKey(kb.Kontonummer))
                        {
                            var ktoBewegItem = ktoBewegDict[kb.Kontonummer];
                            // Any SollHabenKennz other than 'S' is counted as Haben.
                            if (kb.SollHabenKennz == 'S')
                            {
                                ktoBewegItem.SummeSoll += kb.Teilumsatz;
                            }
                            else
                            {
                                ktoBewegItem.SummeHaben += kb.Teilumsatz;
                            }
                        }
                        else
                        {
                            var kto = ktoBewegList.NewVerkehrszahlenKtoWjmBerArtStp();
                            kto.Kontonummer = kb.Kontonummer;
                            if (kb.SollHabenKennz == 'S')
                            {
                                kto.SummeSoll = kb.Teilumsatz;
                                // The other sum is set to 0 because SummeSoll and SummeHaben are
                                // nullable, and a later += on a null value would stay null.
                                kto.SummeHaben = 0;
                            }
                            else
                            {
                                kto.SummeSoll = 0;
                                kto.SummeHaben = kb.Teilumsatz;
                            }

                            ktoBewegDict.Add(kb.Kontonummer, kto);
                        }
                    }

                    // Saldo und Saldo_shk in der Liste aktualisieren.
                    foreach (var kto in ktoBewegDict.Values)
                    {
                        // Saldo and its S/H flag come from combining both sums with
                        // BetragSollHaben.Add. Entries join the list only here, after all
                        // movements are summed, in dictionary enumeration order.
                        var sollBetrag = new BetragSollHaben(kto.SummeSoll, 'S');
                        var habenBetrag = new BetragSollHaben(kto.SummeHaben, 'H');
                        kto.Saldo = Torderel.Irw.Kernel.BetragSollHaben.Add(sollBetrag, habenBetrag).Betrag;
                        kto.SollHabenKennz = Torderel.Irw.Kernel.BetragSollHaben.Add(sollBetrag, habenBetrag).SollHabenKz;
                        ktoBewegList.Add(kto);
                    }

                    // Jahreswerte zurueckliefern. Fertig.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets Kontobeschriftung.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="ktoBewegList">Jahreswerte.</param>
        /// <param name="bp">The Betriebsbereich.</param>
        /// <returns>The KtoWerteList from Kummulationsklasse.</returns>
        private ServiceResultValueBase<IKontoInformationList> GetKtoBeschriftung(Context context, IVerkehrszahlenKtoWjmBerArtStpList ktoBewegList, BereichParams bp)
        {
            KontenParams kontenParams = new KontenParams();
            // The base filter limits the search to booked Fibu accounts of the journal's document
            // categories and, when bp is given, to its Bereich.
            IBebuchtFibuFilter bebuchtFibuFilter = this.kontoInformationService.CreateFilter<IBebuchtFibuFilter>();
            bebuchtFibuFilter.BelegKategorien.Add(AddBelegkategorien(context));
            if (bp != null)
            {
                bebuchtFibuFilter.BereichInfo = bp;
            }

            // Layers one single-account range per Kontonummer on the base filter, so only the
            // accounts of this booking are read.
            IKontenbereichFilter accountRangeFilter = this.kontoInformationService.CreateFilter<IKontenbereichFilter>();
            accountRangeFilter.BaseFilter = bebuchtFibuFilter;
            foreach (IVerkehrszahlenKtoWjmBerArtStp kb in ktoBewegList)
            {
                accountRangeFilter.Add(new KontoBereich((int)kb.Kontonummer, (int)kb.Kontonummer));
            }

            kontenParams.Filter.And(accountRangeFilter);
            // Labels are read as valid at the fiscal year start, for booking accounts, with upper
            // case taken from the main business context.
            var beschriftungField = new BeschriftungField { ValidDate = context.WjBegin, KontenCategory = KontenCategory.Buchungskonto };
            beschriftungField.SetUpperCaseFromContext(mainBusinessContextManager.MainBusinessContext);
            kontenParams.Fields.Beschriftung = beschriftungField;
            return kontoInformationService.GetKontoInformationList(context, kontenParams);
        }

        /// <summary>
        /// Gets Monatswerte.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="jahreswerteList">Jahreswerte.</param>
        /// <param name="bp">The Betriebsbereich.</param>
        /// <returns>The KtoWerteList from Kummulationsklasse.</returns>
        private ServiceResultValueBase<IVerkehrszahlenKtoWjmBerArtStpList> GetMonatswerte(Context context, IVerkehrszahlenKtoWjmBerArtStpList jahreswerteList, BereichParams bp)
        {
            KontenVerkehrszahlenParams kvzParams = new KontenVerkehrszahlenParams();
            foreach (IVerkehrszahlenKtoWjmBerArtStp kb in jahreswerteList)
            {
                // Uses the same single-account ranges as the label lookup, but with no Stapel or
                // Beleg restriction, so the figures cover every booking of these accounts.
                kvzParams.AccountInfo.Ranges.Add((int)kb.Kontonummer, (int)kb.Kontonummer);
            }

            // Months 0 to 13 are requested. GetList reads month 0 as opening values, the Stapel's
            // month for the monthly values, and months 1 to 13 for the cumulative values.
            kvzParams.MonthInfo.WirtschaftsjahresMonate.Add(0, 13);
            kvzParams.BelegInfo.BelegKategorien.Add(AddBelegkategorien(context));
            // Saldo und Saldo_shk ausrechnen ist Pflicht und darf nicht geändert werden.
            kvzParams.FieldsToCalculate.SaldoSH = true;
            if (bp != null)
            {
                // The Bereich restriction applies only when bp is given; otherwise all Bereiche
                // count.
                kvzParams.BereichInfo.Bereiche.Add(bp.Bereiche);
            }

            return kvzService.GetVerkehrszahlen(context, kvzParams);
        }

        /// <summary>
        /// Gets the Jahreswerte.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The param.</param>
        /// <param name="bp">The Betriebsbereich.</param>
        /// <returns>
        /// The KtoWerteList from Kummulationsklasse.
        /// </returns>
        private IVerkehrszahlenKtoWjmBerArtStpList GetJahreswerte(Context context, SusaEinerBuchungParams param, BereichParams bp)
        {
            KontenVerkehrszahlenParams kvzParams = new KontenVerkehrszahlenParams();
            var stapelBelegInfo = new StapelBelege();
            // The cast to int throws InvalidOperationException if the nullable id has no value;
            // the Belegidentifikator cast below behaves the same.
            stapelBelegInfo.StapelId = (int)param.Stapelidentifikator;
            stapelBelegInfo.BelegIds.Add((int)param.Belegidentifikator);
            kvzParams.StapelInfo.StapelBelegeInfo.Add(stapelBelegInfo);
            kvzParams.BelegInfo.BelegKategorien.Add(AddBelegkategorien(context));
            // Cumulation by Kontonummer yields one row per account, holding Soll and Haben totals
            // for just this Stapel and Beleg. The count is not calculated.
            kvzParams.Cumulation.Fields.Add("Kontonummer");
            kvzParams.FieldsToCalculate.SummeHaben = true;
            kvzParams.FieldsToCalculate.SummeSoll = true;
            kvzParams.FieldsToCalculate.Anzahl = false;

            // Saldo und Saldo_shk ausrechnen ist Pflicht und darf nicht geändert werden.
            kvzParams.FieldsToCalculate.SaldoSH = true;

            if (bp != null)
            {
                kvzParams.BereichInfo.Bereiche.Add(bp.Bereiche);
            }

            // Only the value of the service result is returned, so GetList sees a null list if the
            // service returns none.
            var jahreswerteList = kvzService.GetVerkehrszahlen(context, kvzParams).Value;

            return jahreswerteList;
        }

        /// <summary>
        /// Gets the kontoblatt buchung list (for luf information).
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The param.</param>
        /// <param name="bp">The Betriebsbereich.</param>
        /// <returns>
        /// The KtoWerteList from Kummulationsklasse.
        /// </returns>
        private IKontoblattBewegungLufList GetKontoblattbuchung(Context context, SusaEinerBuchungParams param, BereichParams bp)
        {
            // Requests LuF rows for the single Stapel and Beleg, using the same document
            // categories as the other queries.
            KontoblattBuchungGetParameters get = new KontoblattBuchungGetParameters();
            get.BelegInfo.BelegKategorien.Add(AddBelegkategorien(context));
            var stapelBelegInfo = new StapelBelege();
            stapelBelegInfo.StapelId = (int)param.Stapelidentifikator;
            stapelBelegInfo.BelegIds.Add((int)param.Belegidentifikator);
            get.StapelInfo.StapelBelegeInfo.Add(stapelBelegInfo);
            return KontoblattBuchungService.GetLuF(context, get).Value;
        }

        /// <summary>
        /// Gets NABU bewegungen.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The param.</param>
        /// <param name="bp">The Betriebsbereich.</param>
        /// <returns>
        /// The KtoWerteList from Kummulationsklasse.
        /// </returns>
        private INabuBewegungList GetNabuBewegungen(Context context, SusaEinerBuchungParams param, BereichParams bp)
        {
            // Reads NabuBewegung rows whose Stapel and Beleg ids equal the parameters, using a
            // filter built by the statement service and read through the data access service.
            var filter = extendedSqlStatementService.CreateFilter();
            filter.And.Compare("NabuBewegung", "Stapelidentifikator", param.Stapelidentifikator, Torderel.Framework.Data.StatementManager.CompareType.Equal);
            filter.And.Compare("NabuBewegung", "Belegidentifikator", param.Belegidentifikator, Torderel.Framework.Data.StatementManager.CompareType.Equal);
            var nabuBewegungslist = this.dataAccessService.Read<INabuBewegungList>(context, filter);
            return nabuBewegungslist;
        }

        /// <summary>
        /// Adds the Belegkategorien.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>
        /// The BelegkategorieCollection.
        /// </returns>
        private BelegKategorieCollection AddBelegkategorien(Context context)
        {
            // Selects the document categories of the Buchungsjournal evaluation for the current
            // booking result. Every query builder calls this anew, so each query asks
            // BelegkategorieService again.
            var belegkategorieParams = new BelegkategorieParams();
            belegkategorieParams.Auswertung = Auswertungsart.Buchungsjournal;
            belegkategorieParams.BuchungsergebnisTyp = BuchungsergebnisTyp.Aktuell;
            return BelegkategorieService.GetBelegkategorien(context, belegkategorieParams).Value;
        }
    }
}
