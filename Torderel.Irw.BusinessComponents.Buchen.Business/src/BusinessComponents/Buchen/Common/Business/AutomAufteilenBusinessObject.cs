/*
 * Splits one payment line posted against an account with open items into several Belege, one for
 * each group of open items that must be booked differently for tax, asset, foreign-currency or
 * finance-accounting reasons, and adds any cash-discount entry. IsAutomAufteilenNoetig and
 * MakeAutomAufteilen both run InitAutomAufteilen. It checks the preconditions, calls
 * SetOpossachverhalte to group the open items and GetAufgeteilteBelege to build the new Belege,
 * then validates them through the check service. The instance fields hold the state of one run and
 * are reset at its start, so runs on one object must not overlap. Any step may set messageId and
 * messageTyp, and they are reported once at the end. GetFinreAufgeteilteBelege separately splits a
 * Beleg by given finance-accounting amounts.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Business;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using System.IO;
using System.Reflection;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>Geschäftsobjekt Automatisch aufteilen</summary>
    internal class AutomAufteilenBusinessObject
    {
        /// <summary>
        /// Picks the splitting method for this run. True fills the groups one after another in
        /// due-date order. False splits the payment in proportion to the group balances. It is set
        /// anew on every run from the lock file and the client's OPOS data.
        /// </summary>
        private bool newAufteilen;
        /// <summary>
        /// Counters filled by SetOpossachverhalte. For each kind of situation, they count how many
        /// open items differed in that kind from every group compared before them.
        /// InitAutomAufteilen tests them against 1 or 0 to decide whether a split is needed.
        /// </summary>
        private int anzSteuerSachv;
        private int anzAnlageSachv;
        private int anzFremdwSachv;
        private int anzFinanzSachv;
        /// <summary>
        /// Sum of all grouped open items, with debit positive and credit negative. rechnSaldo is
        /// summed from Teilumsatz in base currency, rechnSaldoFremd from EingegUmsatz in the
        /// entered currency.
        /// </summary>
        private decimal rechnSaldo;
        private decimal rechnSaldoFremd;
        /// <summary>
        /// Account whose open items are split, and its role. The role is 1 when it is the
        /// Kontonummer of the payment line, 2 when it is the Gegenkontonummer, and 0 while none is
        /// found. The role sets the sign used to compare the payment with the balance.
        /// </summary>
        private int oposKontonummer;
        private byte oposKontoRolle;
        /// <summary>
        /// True when the payment has no usable invoice number, that is an empty one or the DB form
        /// of 0. In that case more than one open item is refused.
        /// </summary>
        private bool kzRechnnr0;
        /// <summary>
        /// True when the exchange rate for cash discount comes from the invoice. Foreign-currency
        /// groups are then also separated by rate, and second entries take the group's rate.
        /// </summary>
        private bool kzKursAusRechn;
        /// <summary>
        /// Groups of open items that are booked the same way; each group becomes at least one new
        /// Beleg. The list is filled by SetOpossachverhalte, may be resorted by due date, and is
        /// read by GetAufgeteilteBelege.
        /// </summary>
        private IList<OposSachverhaltInfo> oposSachvhList = new List<OposSachverhaltInfo>();
        private string oposRechnnummer = "";
        /// <summary>
        /// Payment currency, falling back to the base currency when empty, and the price currency
        /// of the Beleg, which is empty when unset.
        /// </summary>
        private string zahlungWkz = "";
        private string zahlungPreisWkz = "";
        /// <summary>
        /// Message reported at the end of InitAutomAufteilen. Any step may set it, and a non-empty
        /// id takes the place of the positive hints. Severity starts as Error but most steps set
        /// Hint.
        /// </summary>
        private string messageId = "";
        private BuchenSeverity messageTyp = BuchenSeverity.Error;

        /// <summary>
        /// AlleHinweise also reports the positive hints that name the kind of split.
        /// NurFehlerhinweise reports only the message of a failed precondition or step.
        /// </summary>
        private enum Meldungsumfang { AlleHinweise = 0, NurFehlerhinweise = 1 };

        /// <summary>Services</summary>
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;
        private IMdtDatenService mandDatenService;
        private IKontoInformationService kontoInfoService;
        private ICheckService checkService;
        private IComBuchungsmodulService comBumoService;
        private IBuchenContainerService buchenContService;
        private IBUSchluesselService buSchlService;
        private IFibuBuchenDataService fibuBuchDatService;
        private ICurrencyCalculatorService currCalcService;
        private IValidationManager validationManager;
        private IBuchenDataCachingService buchenDataCachingService;
        /// <summary>
        /// Dictionary taken once from the caching service and keyed by account number. Entries are
        /// added here in Sammelzahlung mode and their IsGeldkonto is filled on first lookup, so
        /// later payments skip that service call.
        /// </summary>
        private Dictionary<int, ISammelzahlungKontoInfo> sammelzahlungKontoInfoCache;
        private IBuchungsstammdatenService buchStammDatenService;
        private IBuchungsbewegungsdatenService buchBewegDatenService;
        private IFinReInfoService finReInfoService;

        public AutomAufteilenBusinessObject(IDataAccessService dataAccessService,
                                            IExtendedSqlStatementService statementService,
                                            IMdtDatenService mandDatenService,
                                            IKontoInformationService kontoInfoService,
                                            ICheckService checkService,
                                            IComBuchungsmodulService comBumoService,
                                            IBuchenContainerService buchenContService,
                                            IBUSchluesselService buSchlService,
                                            IFibuBuchenDataService fibuBuchDatService,
                                            ICurrencyCalculatorService currCalcService,
                                            IValidationManager validationManager,
                                            IBuchenDataCachingService buchenDataCachingService,
                                            IBuchungsstammdatenService buchStammDatenService,
                                            IBuchungsbewegungsdatenService buchBewegDatenService,
                                            IFinReInfoService finReInfoService)
        {
            // Every service is required. A null argument fails here at construction rather than
            // later during a booking.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(mandDatenService, "mandDatenService");
            Guard.ArgumentNotNull(kontoInfoService, "kontoInfoService");
            Guard.ArgumentNotNull(checkService, "checkService");
            Guard.ArgumentNotNull(comBumoService, "comBumoService");
            Guard.ArgumentNotNull(buchenContService, "buchenContService");
            Guard.ArgumentNotNull(buSchlService, "buSchlService");
            Guard.ArgumentNotNull(fibuBuchDatService, "fibuBuchDatService");
            Guard.ArgumentNotNull(currCalcService, "currCalcService");
            Guard.ArgumentNotNull(validationManager, "validationManager");
            Guard.ArgumentNotNull(buchenDataCachingService, "buchenDataCachingService");
            Guard.ArgumentNotNull(buchStammDatenService, "buchStammDatenService");
            Guard.ArgumentNotNull(buchBewegDatenService, "buchBewegDatenService");
            Guard.ArgumentNotNull(finReInfoService, "finReInfoService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.mandDatenService = mandDatenService;
            this.kontoInfoService = kontoInfoService;
            this.checkService = checkService;
            this.comBumoService = comBumoService;
            this.buchenContService = buchenContService;
            this.buSchlService = buSchlService;
            this.fibuBuchDatService = fibuBuchDatService;
            this.currCalcService = currCalcService;
            this.validationManager = validationManager;
            this.buchenDataCachingService = buchenDataCachingService;
            this.sammelzahlungKontoInfoCache = buchenDataCachingService.GetSammelzahlungKontoInfo();
            this.buchStammDatenService = buchStammDatenService;
            this.buchBewegDatenService = buchBewegDatenService;
            this.finReInfoService = finReInfoService;
        }

        /// <summary>
        /// Runs the full check and trial split with all hints, but discards both result batches.
        /// Only the bool and the messages added to errContainer reach the caller. True means the
        /// split was built and passed the check.
        /// </summary>
        public bool IsAutomAufteilenNoetig(Context context,
                                           BuchenParameter buchenParameter,
                                           TransferStapel transferStapel,
                                           IValidationResultCollection errContainer)
        {
            TransferStapel outTransferStapel;
            TransferStapel outTransferStapelMitErgebnis;
            return InitAutomAufteilen(context, buchenParameter, transferStapel, out outTransferStapel, out outTransferStapelMitErgebnis,
                                      Meldungsumfang.AlleHinweise, errContainer);
        }

        /// <summary>
        /// Same run as IsAutomAufteilenNoetig, but reporting only problem messages. On true,
        /// outTransferStapel holds the checked split batch and outTransferStapelMitErgebnis the
        /// batch with check results. On false, both are the unchanged input batch.
        /// </summary>
        public ServiceResultValueErrorContainerBase<bool> MakeAutomAufteilen(Context context, BuchenParameter buchenParameter,
                                                                             TransferStapel inTransferStapel, out TransferStapel outTransferStapel,
                                                                             out TransferStapel outTransferStapelMitErgebnis)
        {
            ServiceResultValueErrorContainerBase<bool> svrErrContainer = new ServiceResultValueErrorContainerBase<bool>(validationManager);
            svrErrContainer.Value = InitAutomAufteilen(context, buchenParameter, inTransferStapel, out outTransferStapel, out outTransferStapelMitErgebnis,
                                                       Meldungsumfang.NurFehlerhinweise, svrErrContainer.ErrorContainer);
            return svrErrContainer;
        }

        /// <summary>
        /// Every input-shape failure becomes a BuchenException whose text is prefixed with the
        /// class name, instead of a false result.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
                throw new BuchenException("AutomAufteilenBusinessObject: " + fehlertext);
        }

        /// <summary>
        /// Works through the preconditions in a fixed order, and any failure leaves retOK false:
        /// input shape, processing mode, kinds of situation, the open-item account, grouping of the
        /// open items, coverage of the payment, then the split and its check. The message chosen
        /// along the way, or otherwise the positive hints, is added to errContainer after the loop.
        /// </summary>
        private bool InitAutomAufteilen(Context context, BuchenParameter buchenParameter,
                                        TransferStapel inTransferStapel, out TransferStapel outTransferStapel,
                                        out TransferStapel outTransferStapelMitErgebnis,
                                        Meldungsumfang meldungsumfang, IValidationResultCollection errContainer)
        {
            // Declared outside the loop so that messages can name the batch and Beleg even after
            // an early exit.
            int stapelid = 0;
            int belegid = 0;
            bool retOK;

            bool kzSteuersachverhalt = false;
            bool kzAnlagesachverhalt = false;
            bool kzFremdwsachv = false;
            bool kzFinanzsachverhalt = false;
            bool kzSkonto = false;
            bool kzEndeArbeitsschritte = false;
            IValidationResult validationResult;

            // The body runs once, because kzEndeArbeitsschritte is never set true. Each break
            // jumps straight to the reporting after the loop, keeping retOK and messageId as they
            // were at that point.
            do
            {
                retOK = true;
                // Both outputs start as the input, so every early exit hands back the unchanged
                // batch.
                outTransferStapel = inTransferStapel;
                outTransferStapelMitErgebnis = inTransferStapel;

                // Only a batch with exactly one Beleg and one Splittsatz is accepted, and only its
                // first Belegsatz is used. Anything else throws.
                ThrowExceptionIf(inTransferStapel == null || inTransferStapel.belege == null || inTransferStapel.belege.Count < 1 ||
                                 inTransferStapel.belege[0].beleg == null, "missing input data");
                TransferBeleg transferBeleg = inTransferStapel.belege[0];
                ThrowExceptionIf(transferBeleg.splittsaetze == null || transferBeleg.splittsaetze.Count < 1 ||
                                 transferBeleg.splittsaetze[0].belegsaetze == null || transferBeleg.splittsaetze[0].belegsaetze.Count < 1 ||
                                 transferBeleg.splittsaetze[0].belegsaetze[0].belegsatz == null, "missing input data");
                IBeleg beleg = transferBeleg.beleg;
                IBelegsatz belegsatz = transferBeleg.splittsaetze[0].belegsaetze[0].belegsatz;

                ThrowExceptionIf(inTransferStapel.belege.Count > 1 || inTransferStapel.belege[0].splittsaetze.Count > 1, "too much Belege");

                stapelid = beleg.Stapelidentifikator;
                belegid = beleg.Belegidentifikator;

                // Voraussetzungen für Automatisch Aufteilen prüfen
                // 1. offene Posten
                // 2. mehrere Opossachverhalte
                // 3. Zahlungswährung

                oposSachvhList.Clear();
                // All run state is cleared here, because the counters, list and totals would
                // otherwise carry over from the previous payment handled by this instance.
                anzSteuerSachv = 0;
                anzAnlageSachv = 0;
                anzFremdwSachv = 0;
                anzFinanzSachv = 0;
                rechnSaldo = 0;
                rechnSaldoFremd = 0;
                oposKontonummer = 0;
                oposKontoRolle = 0;
                // An empty Belegnummer is treated as invoice number 0 in DB format, which also
                // sets kzRechnnr0.
                oposRechnnummer = string.IsNullOrEmpty(belegsatz.Belegnummer) ? BelegnummerConverter.ToDBFormat("0") : belegsatz.Belegnummer;
                kzRechnnr0 = (oposRechnnummer == BelegnummerConverter.ToDBFormat("0")) ? true : false;
                zahlungWkz = string.IsNullOrEmpty(belegsatz.Waehrung)? context.Basiswaehrung : belegsatz.Waehrung;
                zahlungPreisWkz = string.IsNullOrEmpty(beleg.WaehrungPreis) ? "" : beleg.WaehrungPreis;
                kzKursAusRechn = (buchenParameter.FremdwInfo.HerkunftSkontoKurs == WUSkontoKurs.Rechnung);
                messageId = "";
                messageTyp = BuchenSeverity.Error;

                // Vorsteuerbuchungsmodus ist "verarbeiten und Hinweise" und Belegart ist nicht Kasse 
                if ((buchenParameter.BuchVerarbModus == BuchVerarbModusTyp.VerarbeitetUndHinweise) &&
                    (beleg.Belegkategorie != 20))
                {
                    // Ends with retOK false and no message id, so nothing is reported.
                    retOK = false;
                    break;  // Keine Meldung
                }

                // These are starting candidates that are narrowed later. Tax applies only under
                // Euro key generation with no BU key on the payment line, asset is always a
                // candidate, and foreign currency only if the test below confirms it.
                kzSteuersachverhalt = (buchenParameter.UschlGenInfo.Generierungsart == UschlGenInfo.Verfahren.Euro) && (belegsatz.BuSchluessel == 0);
                kzAnlagesachverhalt = true;
                kzFremdwsachv = false;

                if (zahlungWkz != context.Basiswaehrung)
                {
                    CurrencyCalculatorServiceParams currCalcToBCparams = new CurrencyCalculatorServiceParams();
                    currCalcToBCparams.ForeignCurrency = zahlungWkz;
                    currCalcToBCparams.BaseCurrency = context.Basiswaehrung;
                    currCalcToBCparams.Date = beleg.Belegdatum;

                    // A foreign payment counts as a foreign-currency case only if the service
                    // needs an exchange rate for it at the Beleg date.
                    if (currCalcService.CurrencyExchangeRateNeeded(currCalcToBCparams))
                    {
                        if((zahlungPreisWkz != zahlungWkz) &&
                           (zahlungPreisWkz != context.Basiswaehrung))
                        {
                            // A price currency that matches neither the payment currency nor the
                            // base currency stops the run with hint 63055.
                            retOK = false;
                            messageTyp = BuchenSeverity.Hint;
                            messageId = "63055";
                            break;
                        }
                        kzFremdwsachv = true;
                    }
                }

                // Finance accounting applies when it is in use at the Beleg date and either
                // account of the payment line has KontoTyp.Sachkonto1.
                kzFinanzsachverhalt = finReInfoService.NutzungFinanzrechnung(context, beleg.Belegdatum).Value &&
                    (finReInfoService.GetFinReKontoTyp(context, new FinReInfoParams(belegsatz.Kontonummer)).Value == KontoTyp.Sachkonto1 ||
                     finReInfoService.GetFinReKontoTyp(context, new FinReInfoParams(belegsatz.Gegenkontonummer)).Value == KontoTyp.Sachkonto1);

                // A blank Beleg date falls back to the end of the batch period for the open-item
                // account checks.
                int belegdatum = beleg.Belegdatum.ConvertDateTimeToJJJJMMTT();
                if (beleg.Belegdatum == DateTimeHelper.BlankDate)
                    belegdatum = buchenParameter.StapelInfo.PeriodeBis.ConvertDateTimeToJJJJMMTT();
                int kontonr = belegsatz.Kontonummer;
                int gegenkontonr = belegsatz.Gegenkontonummer;
                // welches der opospflichtigen Konten, Konto oder Gegenkonto, wird hier geprüpft weil es opospflicht ist,
                // mehr sind nicht sinnvoll zu verarbeiten
                oposKontonummer = 0;
                oposKontoRolle = 0;
                // The contra account is tried first. It is taken only if it keeps open items and
                // the account itself is a Geldkonto, which gives role 2. Only one side can be
                // split, so the account side is tried only when the contra side did not qualify.
                if (kontoInfoService.IsOposKonto(context, gegenkontonr, belegdatum).Value)
                {
                    ISammelzahlungKontoInfo sammelzahlungKontoInfo = null;
                    Nullable<bool> isGeldkonto = null;
                    // In Sammelzahlung mode the Geldkonto answer is cached per account. A missing
                    // entry is created empty here and filled below, so the first lookup still
                    // calls the service.
                    if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Sammelzahlung)
                    {
                        // get from cache, if available
                        if (sammelzahlungKontoInfoCache.TryGetValue(kontonr, out sammelzahlungKontoInfo))
                        {
                            isGeldkonto = sammelzahlungKontoInfo.IsGeldkonto;
                        }
                        else
                        {
                            sammelzahlungKontoInfo = buchenDataCachingService.NewSammelzahlungKontoInfo();
                            sammelzahlungKontoInfoCache.Add(kontonr, sammelzahlungKontoInfo);
                        }
                    }
                    if (!isGeldkonto.HasValue)
                    {
                        isGeldkonto = kontoInfoService.IsGeldKonto(context, kontonr).Value;
                        if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Sammelzahlung)
                        {
                            // add to cache, if in sammelzahlung mode
                            sammelzahlungKontoInfo.IsGeldkonto = isGeldkonto;
                        }
                    }
                    if (isGeldkonto.Value)
                    {
                        // Role 2 makes a debit payment reduce a debit balance in the coverage test
                        // below.
                        oposKontonummer = gegenkontonr;
                        oposKontoRolle = 2;
                    }
                }
                // Mirror of the test above with the roles swapped. The account must keep open
                // items and the contra account must be a Geldkonto, which gives role 1.
                if (oposKontonummer == 0)
                {
                    ISammelzahlungKontoInfo sammelzahlungKontoInfo = null;
                    Nullable<bool> isGeldkonto = null;
                    if (kontoInfoService.IsOposKonto(context, kontonr, belegdatum).Value)
                    {
                        if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Sammelzahlung)
                        {
                            // get from cache, if available
                            if (sammelzahlungKontoInfoCache.TryGetValue(gegenkontonr, out sammelzahlungKontoInfo))
                            {
                                isGeldkonto = sammelzahlungKontoInfo.IsGeldkonto;
                            }
                            else
                            {
                                sammelzahlungKontoInfo = buchenDataCachingService.NewSammelzahlungKontoInfo();
                                sammelzahlungKontoInfoCache.Add(gegenkontonr, sammelzahlungKontoInfo);
                            }
                        }
                        if (!isGeldkonto.HasValue)
                        {
                            isGeldkonto = kontoInfoService.IsGeldKonto(context, gegenkontonr).Value;
                            if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Sammelzahlung)
                            {
                                // add to cache, if in sammelzahlung mode
                                sammelzahlungKontoInfo.IsGeldkonto = isGeldkonto;
                            }
                        }
                        if (isGeldkonto.Value)
                        {
                            oposKontonummer = kontonr;
                            oposKontoRolle = 1;
                        }
                    }
                }
                if(oposKontonummer == 0)
                {
                    // No open-item account paired with a cash account was found, so there is no
                    // split and no message.
                    retOK = false;
                    break;  // Keine Meldung
                }

                // A file named NewAutoAufteilen.lock next to the running assembly forces the
                // proportional method. Without that file, the due-date method is used whenever the
                // client's AusgleichRnrFaelligkeit is above 0.
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\NewAutoAufteilen.lock";
                if (File.Exists(path))
                    newAufteilen = false;
                else
                {
                    IOposMandantendaten oposMD = buchenDataCachingService.GetOposMandantendaten(context).Value;
                    newAufteilen = (oposMD.AusgleichRnrFaelligkeit.HasValue && oposMD.AusgleichRnrFaelligkeit.Value > 0);
                }

                decimal skonto = belegsatz.Skonto;
                // Cash discount on the payment line is what makes asset splitting possible at all.
                kzSkonto = (skonto != 0);
                // Only the listed letters count as a deviating taxation method. Any other value
                // falls back to the client's default, or to '-' if that is unset.
                char uStBesteuerungsart = (belegsatz.VersteuerungsartAbw == 'S') || (belegsatz.VersteuerungsartAbw == 'I') ||
                                          (belegsatz.VersteuerungsartAbw == 'Z') || (belegsatz.VersteuerungsartAbw == 'P') ||
                                          (belegsatz.VersteuerungsartAbw == 'K') ? belegsatz.VersteuerungsartAbw : '-';
                if (uStBesteuerungsart == '-')
                {
                    IAllgemeineMdtDaten allgemeineMdtDaten = buchenDataCachingService.GetAllgemeineMdtDaten(context).Value;
                    uStBesteuerungsart = allgemeineMdtDaten.UStBesteuerungsart.HasValue ? allgemeineMdtDaten.UStBesteuerungsart.Value : '-';
                }

                bool kzIstversKK = kontoInfoService.IsKontokorrentDebitorKonto(context, oposKontonummer).Value &&
                                   ((uStBesteuerungsart == 'I') || (uStBesteuerungsart == 'Z'));
                bool kzSollversKK = kontoInfoService.IsKontokorrentKreditorKonto(context, oposKontonummer).Value &&
                                    (uStBesteuerungsart =='Z');

                // Narrowing: tax needs cash discount or one of those accounts, asset needs cash
                // discount, and foreign currency needs cash discount or the due-date method.
                kzSteuersachverhalt = kzSteuersachverhalt && ((kzSkonto) || (kzIstversKK) || (kzSollversKK));
                kzAnlagesachverhalt = kzAnlagesachverhalt && (kzSkonto);
                kzFremdwsachv = (kzFremdwsachv) && ((kzSkonto) || (newAufteilen));

                if (!kzSteuersachverhalt && !kzAnlagesachverhalt && !kzFremdwsachv && !kzFinanzsachverhalt)
                {
                    retOK = false;
                    break;  // Keine Meldung
                }

                // offene Posten prüfen
                SetOpossachverhalte(context, ref kzSteuersachverhalt, ref kzAnlagesachverhalt, ref kzFremdwsachv, ref kzFinanzsachverhalt);
                // A split needs at least two different tax groups, or at least one open item
                // counted as asset, foreign-currency or finance case. SetOpossachverhalte may have
                // cleared flags and groups when it set a message.
                kzSteuersachverhalt = kzSteuersachverhalt && (anzSteuerSachv > 1);
                kzAnlagesachverhalt = kzAnlagesachverhalt && (anzAnlageSachv > 0);
                kzFremdwsachv = kzFremdwsachv && (anzFremdwSachv > 0);
                kzFinanzsachverhalt = kzFinanzsachverhalt && (anzFinanzSachv > 0);

                if (!kzSteuersachverhalt && !kzAnlagesachverhalt && !kzFremdwsachv && !kzFinanzsachverhalt)
                {
                    retOK = false;
                    break;  // Keine Meldung
                }

                // Without cash discount but with the debtor or creditor tax case, groups that are
                // not Istversteuerer cases are counted as one. Finance splitting keeps every
                // group.
                if ((kzSkonto == false) && ((kzIstversKK) || (kzSollversKK)))
                {
                    if (kzFinanzsachverhalt == false)
                    {
                        CompactOpossachverhalte();
                    }
                }

                // Due-date method: the groups are ordered by ascending ZugFaelligk. The key
                // ZugFaelligk * 10000 + position keeps keys unique, and keeps equal due dates in
                // first-seen order, as long as there are fewer than 10000 groups.
                if (newAufteilen)
                {
                    System.Collections.Generic.SortedList<long, OposSachverhaltInfo> sortedOpSachvhList = new SortedList<long, OposSachverhaltInfo>();
                    int index = 0;
                    foreach (OposSachverhaltInfo oposSachvh in oposSachvhList)
                    {
                        sortedOpSachvhList.Add(oposSachvh.ZugFaelligk * 10000L + index++, oposSachvh);
                    }
                    oposSachvhList.Clear();
                    foreach (KeyValuePair<long, OposSachverhaltInfo> item in sortedOpSachvhList)
                    {
                        oposSachvhList.Add(item.Value);
                    }
                }

                // Chooses the balance for the coverage test: entered-currency totals in the
                // foreign-currency case, base totals otherwise. The payment amount includes the
                // cash discount, since the discount also settles the invoice.
                decimal saldo = (kzFremdwsachv) ? rechnSaldoFremd : rechnSaldo;
                decimal umsatz = belegsatz.Umsatz + belegsatz.Skonto;

                // A foreign payment that is not split as a foreign-currency case is converted with
                // the Beleg's rate and rounded to two places.
                if ((!kzFremdwsachv) && (zahlungWkz != context.Basiswaehrung))
                {
                    CurrencyCalculatorServiceParams currCalcToBCparams = new CurrencyCalculatorServiceParams();
                    currCalcToBCparams.ForeignCurrency = zahlungWkz;
                    currCalcToBCparams.BaseCurrency = context.Basiswaehrung;
                    currCalcToBCparams.Date = beleg.Belegdatum;
                    saldo = rechnSaldo;
                    currCalcToBCparams.Value = umsatz;
                    currCalcToBCparams.ExchangeRate = beleg.Umrechnungskurs;
                    currCalcToBCparams.RoundingMode = RoundingMode.Avaerage;
                    currCalcToBCparams.RoundingPos = 2;
                    umsatz = currCalcService.CurrencyCalculate(currCalcToBCparams).Result;
                }
                // hab_soll brings the payment into the account's debit-positive sign. A credit on
                // role 1 or a debit on role 2 gives -1, and a missing S/H mark gives 0. Example:
                // balance 1000 and a credit payment of 400 on role 1 give umsatz -400 and
                // |1000-400| = 600 <= 1000, so the payment is covered.
                char sollHabenKennz = (belegsatz.SollHabenKennz == 'S') || (belegsatz.SollHabenKennz == 'H') ? belegsatz.SollHabenKennz : ' ';
                decimal hab_soll = (sollHabenKennz == 'S' ? 1 : sollHabenKennz == 'H' ? -1 : 0) * ((oposKontoRolle == 1) ? 1 : -1);
                umsatz *= hab_soll;
                // Not covered means the payment moves the balance away from zero. For example, a
                // debit of 400 against a balance of 1000 gives 1400, and the run stops with hint
                // 01625.
                bool covered = Math.Abs(saldo + umsatz) <= Math.Abs(saldo);
                if (!covered)
                {
                    retOK = false;
                    messageTyp = BuchenSeverity.Hint;
                    messageId = "01625";
                    break;
                }
                // Overpayment is refused as well. A payment of 1200 against 1000 passes the first
                // test, since |1000-1200| = 200, but it is larger than the balance.
                if (Math.Abs(saldo) < Math.Abs(umsatz))
                {
                    retOK = false;
                    messageTyp = BuchenSeverity.Hint;
                    messageId = "01625";
                    break;
                }
                // With the proportional method, a partial payment cannot be spread over several
                // groups of an active kind. Only a full payment, or a single group per active
                // kind, goes on.
                if ((Math.Abs(saldo) > Math.Abs(umsatz)) && (!newAufteilen))
                {
                    if (((kzSteuersachverhalt) && (anzSteuerSachv > 1)) ||
                        ((kzAnlagesachverhalt) && (anzAnlageSachv > 1)) ||
                        ((kzFremdwsachv) && (anzFremdwSachv > 1)))
                    {
                        retOK = false;
                        messageTyp = BuchenSeverity.Hint;
                        messageId = "01625";
                        break;
                    }
                }

                // The split is built into a fresh batch. If building fails, the input is restored
                // and the message id set by the split is reported.
                outTransferStapel = new TransferStapel();
                retOK = GetAufgeteilteBelege(context, buchenParameter, kzSteuersachverhalt, kzAnlagesachverhalt, kzFremdwsachv, kzFinanzsachverhalt,
                                             inTransferStapel, outTransferStapel);
                if (retOK == false)
                {
                    outTransferStapel = inTransferStapel;
                    break;  // Meldung
                }

                // The split is checked with a copy of the parameters, leaving the caller's
                // unchanged. The copy turns auto-splitting off, processes the whole batch, stops
                // finance ZI generation and uses the normal MB Beleg quantity. The due-date method
                // asks for all hints, the other method for errors and warnings only.
                BuchenParameter aschBuchenParameter = buchenParameter.Clone();
                aschBuchenParameter.AutomAufteilen = false;
                aschBuchenParameter.BuchVerarbModus = BuchVerarbModusTyp.VerarbeitenStapel;
                aschBuchenParameter.Vv2PrfErgUmfang = (!newAufteilen) ? Pruefergebnisumfang.FehlerhinweiseWarnung :
                                                                        Pruefergebnisumfang.AlleHinweise;
                aschBuchenParameter.FinreInfo.GenerateFinreZI = false;
                aschBuchenParameter.BuchMBBelegmenge = MbBelegmenge.MbBelegmengeNormal;
                ServiceResultValueErrorContainerBase<Checkergebnis> checkgebnis = checkService.CheckBelege(context, aschBuchenParameter, outTransferStapel);
                int anzFehler = 0;
                // Results with severity Warning are passed on to the caller. Every other result,
                // including one without a severity, counts as an error.
                foreach (IValidationResult vr in checkgebnis.ErrorContainer)
                {
                    object validationResultSeverity;
                    if ((vr.AdditionalValues.TryGetValue(ValidationResultConstants.Severity, out validationResultSeverity)) &&
                        ((BuchenSeverity)validationResultSeverity == BuchenSeverity.Warning))
                        errContainer.Add(vr);
                    else
                        anzFehler++;
                }
                // Only a check without errors replaces the outputs, with the checked input batch
                // and the batch that carries the results.
                if (anzFehler == 0)
                {
                    outTransferStapel = checkgebnis.Value.InpTransferStapel;
                    outTransferStapelMitErgebnis = checkgebnis.Value.OutTransferStapel;
                }
                else
                {
                    outTransferStapel = inTransferStapel;
                    retOK = false;
                    messageTyp = BuchenSeverity.Hint;
                    messageId = "01625";
                    break;
                }
            }
            while (kzEndeArbeitsschritte);

            // A message id set by any step takes priority. The positive hints are added only on
            // success and only in AlleHinweise mode. Every message carries the batch id, the Beleg
            // id and the trimmed invoice number.
            if (messageId.Length > 0)
            {
                validationResult = errContainer.CreateNewValidationResult(messageId);
                validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, messageTyp);
                validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
                validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);
                validationResult.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, oposRechnnummer.Trim());
                errContainer.Add(validationResult);
            }
            else if ((retOK) && (meldungsumfang == Meldungsumfang.AlleHinweise))
            {
                if (kzSteuersachverhalt)
                {
                    validationResult = errContainer.CreateNewValidationResult("02568");
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Hint);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);
                    validationResult.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, oposRechnnummer.Trim());
                    errContainer.Add(validationResult);
                }
                if (kzAnlagesachverhalt)
                {
                    validationResult = errContainer.CreateNewValidationResult("01947");
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Hint);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);
                    validationResult.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, oposRechnnummer.Trim());
                    errContainer.Add(validationResult);
                }
                if (kzFremdwsachv)
                {
                    // For the foreign-currency case the hint is given only when there was cash
                    // discount.
                    if (kzSkonto)
                    {
                        validationResult = errContainer.CreateNewValidationResult("02757");
                        validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Hint);
                        validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
                        validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);
                        validationResult.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, oposRechnnummer.Trim());
                        errContainer.Add(validationResult);
                    }
                }
                if (kzFinanzsachverhalt)
                {
                    validationResult = errContainer.CreateNewValidationResult("02771");
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Hint);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
                    validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);
                    validationResult.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, oposRechnnummer.Trim());
                    errContainer.Add(validationResult);
                }
            }
            return retOK;
        }

        /// <summary>
        /// Reads the open items of oposKontonummer for the invoice number and groups them. An item
        /// joins the first group it matches in every active criterion, otherwise it starts a new
        /// group. Group balances and invoice totals are summed with debit positive. The ref flags
        /// serve as criteria, and the tax and asset flags are cleared when a message is set.
        /// </summary>
        private void SetOpossachverhalte(Context context, ref bool kzSteuersachv, ref bool kzAnlagesachv, 
                                         ref bool kzFremdwsachv, ref bool kzFinanzsachv)
        {
            // kzRechnnr0 selects mode 2 of the open-item query instead of 0.
            BbOffeneRechnungenParam bbOffeneRechParams = new BbOffeneRechnungenParam(oposKontonummer, oposRechnnummer, 
                kzRechnnr0 ? 2 : 0);
            IList<Rechnungsposten> rechnungspostenList = buchBewegDatenService.GetOffeneRechnungsposten(context, bbOffeneRechParams).Value;
            // A null list changes nothing, so the counters stay 0 and no split follows.
            if (null != rechnungspostenList)
            {
                // Without an invoice number, only a single open item may be used.
                if (kzRechnnr0 && (rechnungspostenList.Count > 1))
                {
                    messageTyp = BuchenSeverity.Hint;
                    messageId = "02755";
                }
                else
                {
                    bool kzSkontoRbPos = false;
                    foreach (Rechnungsposten item in rechnungspostenList)
                    {
                        // Items with Gegenkontotyp 10 are not grouped. They only set
                        // kzSkontoRbPos, which is tested after the loop.
                        if (item.Gegenkontotyp == 10)
                        {
                            kzSkontoRbPos = true;
                            continue;
                        }
                        // In the foreign-currency case, every open item must be in the payment
                        // currency.
                        if ((kzFremdwsachv) && (zahlungWkz != item.EingegWkz))
                        {
                            messageTyp = BuchenSeverity.Hint;
                            messageId = "02758";
                            break;
                        }
                        // An item whose contra account has no Anspfkt, but matches an asset
                        // function in the account-function table, stops the grouping with hint
                        // 02039.
                        if ((!item.GegenkontoAnspfkt.HasValue) && (IsAnlagenkonto(context, item.Gegenkontonummer)))
                        {
                            messageTyp = BuchenSeverity.Hint;
                            messageId = "02039";
                            break;
                        }
                        // Anspfkt 40000 marks the item as an asset; it is the same value
                        // IsAnlagenkonto looks for.
                        bool kzAnlagenkonto = ((item.GegenkontoAnspfkt.HasValue) && (item.GegenkontoAnspfkt.Value == 40000)) ? true : false;

                        OposSachverhaltInfo oposSachvh = null;
                        // Each kzSachvhFound flag starts true only for an active kind. It stays
                        // true only if the item differs in that kind from every group compared
                        // before the search stops, and is then counted. Example for tax: groups
                        // with Fsde 1 and 2 and an item with Fsde 3 add one to anzSteuerSachv.
                        bool kzSachvhFound = kzSteuersachv;
                        bool kzSachvhFoundA = (kzAnlagesachv) ? kzAnlagenkonto : false;
                        bool kzSachvhFoundF = kzFremdwsachv;
                        bool kzSachvhFoundFW = kzFinanzsachv;
                        foreach (OposSachverhaltInfo sachv in oposSachvhList)
                        {
                            // An inactive kind matches any group. Tax compares Fsde, and asset
                            // matches only a non-asset item with a non-asset group. Foreign
                            // currency needs equal rates only when the rate comes from the
                            // invoice. Finance never matches, so each item forms its own group and
                            // is counted.
                            bool kzOpSachvhFound = (kzSteuersachv) ? (item.GegenkontoFsde == sachv.GegKtoFsde) : true;
                            bool kzOpSachvhFoundA = (kzAnlagesachv) ? ((!kzAnlagenkonto) && (!sachv.GegKtoKzAnsp)) : true;
                            bool kzOpSachvhFoundF = (kzFremdwsachv) ? ((!kzKursAusRechn) || (item.Fremdwaehrungskurs == sachv.FremdwKurs)) : true;
                            bool kzOpSachvhFoundFW = !kzFinanzsachv;
                            kzSachvhFound = kzSachvhFound && (!kzOpSachvhFound);
                            kzSachvhFoundA = kzSachvhFoundA && (!kzOpSachvhFoundA);
                            kzSachvhFoundF = kzSachvhFoundF && (!kzOpSachvhFoundF);
                            kzSachvhFoundFW = kzSachvhFoundFW && (!kzOpSachvhFoundFW);

                            if ((kzOpSachvhFound) && (kzOpSachvhFoundA) && (kzOpSachvhFoundF) && (kzOpSachvhFoundFW))
                            {
                                oposSachvh = sachv;
                                break;
                            }
                        }
                        if (kzSachvhFound)
                            anzSteuerSachv++;
                        if (kzSachvhFoundA)
                            anzAnlageSachv++;
                        if (kzSachvhFoundF)
                            anzFremdwSachv++;
                        if (kzSachvhFoundFW)
                            anzFinanzSachv++;
                        if (null == oposSachvh)
                        {
                            // A new group takes the identity of its first item. That Beleg is the
                            // one read again for the asset entry and the one named in the finance
                            // ZI.
                            oposSachvh = new OposSachverhaltInfo();
                            oposSachvh.StapelId = item.Stapelidentifikator;
                            oposSachvh.BelegId = item.Belegidentifikator;
                            oposSachvh.SplittZl = item.Splittsatzzaehler;
                            oposSachvh.Kontotyp = item.Kontotyp;
                            oposSachvh.GegKtoNr = item.Gegenkontonummer;
                            oposSachvh.GegKtoTyp = item.Gegenkontotyp;
                            oposSachvh.GegKtoFsde = item.GegenkontoFsde;
                            oposSachvh.GegKtoKzAnsp = kzAnlagenkonto;
                            oposSachvh.Kost1 = item.Kostenstelle1;
                            oposSachvh.Kost2 = item.Kostenstelle2;
                            oposSachvh.FremdwKurs = item.Fremdwaehrungskurs;
                            oposSachvh.SaldoS = 0;
                            oposSachvh.SaldoSFremd = 0;
                            oposSachvh.ZugFaelligk = item.ZugFaelligkeit;
                            oposSachvhList.Add(oposSachvh);
                        }
                        // Any mark other than S is treated as credit, for both the group and the
                        // invoice totals.
                        if (item.SollHabenKennz == 'S')
                        {
                            oposSachvh.SaldoS += item.Teilumsatz;
                            rechnSaldo += item.Teilumsatz;
                            oposSachvh.SaldoSFremd += item.EingegUmsatz;
                            rechnSaldoFremd += item.EingegUmsatz;
                        }
                        else
                        {
                            oposSachvh.SaldoS -= item.Teilumsatz;
                            rechnSaldo -= item.Teilumsatz;
                            oposSachvh.SaldoSFremd -= item.EingegUmsatz;
                            rechnSaldoFremd -= item.EingegUmsatz;
                        }
                    }

                    // Such an item alongside more than one group stops the split with hint 01625.
                    if ((kzSkontoRbPos) && (oposSachvhList.Count > 1))
                    {
                        messageTyp = BuchenSeverity.Hint;
                        messageId = "01625";
                    }
                }

                // On any message, the groups and totals are discarded and the tax and asset flags
                // cleared. The counters keep their values.
                if (!string.IsNullOrEmpty(messageId))
                {
                    kzSteuersachv = false;
                    kzAnlagesachv = false;
                    oposSachvhList.Clear();
                    rechnSaldo = 0;
                    rechnSaldoFremd = 0;
                }
            }
        }

        /// <summary>
        /// Reads rows of the account-function table that compare with kontonr against KtoVon and
        /// KtoBis as given and carry function 40000. Any row gives true, and a null or empty result
        /// gives false.
        /// </summary>
        private bool IsAnlagenkonto(Context context, int kontonr)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.KtoVon, kontonr, CompareType.LessThanOrEqualTo);
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.KtoBis, kontonr, CompareType.GreaterThanOrEqualTo);
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.AnspFkt, 40000, CompareType.Equal);
            IKrwTmpKtoFktList result = dataAccessService.Read<IKrwTmpKtoFktList>(context, filter);
            if ((null == result) || (result.Count <= 0))
                return false;
            return true;
        }

        /// <summary>
        /// Lowers anzSteuerSachv by one for each group whose Fsde is not an Istversteuerer value,
        /// except the first such group. The groups stay in the list. Example: three groups with no
        /// listed value lower the count by 2.
        /// </summary>
        private void CompactOpossachverhalte()
        {
            bool kzFirst = true;
            foreach (OposSachverhaltInfo sachvh in oposSachvhList)
            {
                if (IsIstversteuerersachverhalt(sachvh.GegKtoFsde) == false)
                {
                    if(kzFirst)
                        kzFirst = false;
                    else
                        anzSteuerSachv -= 1;
                }
            }
        }

        /// <summary>
        /// Takes the two digits above the thousands and looks them up in the fixed list. Example:
        /// 1234567 / 1000 = 1234, and 1234 % 100 = 34.
        /// </summary>
        private static bool IsIstversteuerersachverhalt(int gegenktofsde)
        {
            int[] knoten = { 35, 44, 45, 46, 47, 48, 49, 50, 51, 54, 55, 58 };
            int fsde = (gegenktofsde / 1000) % 100;
            foreach (int knoten_element in knoten)
            {
                if (knoten_element == fsde)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds new Belege from the groups in list order: one main entry per group, plus a second
        /// entry for an asset line or foreign-currency discount. All share the batch's highest
        /// Beleggruppenzaehler, while Beleg id and Primanota counter start at the next free values.
        /// It stops at the first failing key generation and returns false with messageId set by
        /// that step.
        /// </summary>
        private bool GetAufgeteilteBelege(Context context, BuchenParameter buchenparameter,
                                          bool kzSteuersachv, bool kzAnlagesachv, bool kzFremdwsachv, bool kzFinanzsachv, 
                                          TransferStapel inTfStapel,  TransferStapel outTfStapel)
        {
            bool retOK = true;
            int belegid;
            int primanotaZl;
            char sollhaben;
            // Only the batch header is copied; the Beleg list is rebuilt from scratch.
            outTfStapel.stapel = inTfStapel.stapel.Copy();
            outTfStapel.belege = new List<TransferBeleg>();

            TransferBeleg inTfBeleg = inTfStapel.belege[0];
            IBeleg inBeleg = inTfBeleg.beleg;
            IBelegsatz inBelegsatz = inTfBeleg.splittsaetze[0].belegsaetze[0].belegsatz;
            StapelidentifikatorParams stapelJoins = new StapelidentifikatorParams(inBeleg.Stapelidentifikator);
            short beleggrzl = fibuBuchDatService.GetMaxBeleggruppenzaehler(context, stapelJoins);
            belegid = fibuBuchDatService.GetNextBelegidentifikator(context, stapelJoins);
            primanotaZl = fibuBuchDatService.GetNextPrimanotazaehler(context, stapelJoins);
            string wkz = inBelegsatz.Waehrung;
            decimal umsatz = inBelegsatz.Umsatz;
            decimal skonto = inBelegsatz.Skonto;
            // '\0' means the payment has no S/H mark, so no side is written to the copies and a
            // negative share is never flipped.
            char generalUmkenn = (inBelegsatz.SollHabenKennz == 'S') || (inBelegsatz.SollHabenKennz == 'H') ? inBelegsatz.SollHabenKennz : '\0';
            int anzsachv = oposSachvhList.Count;
            decimal userate = 0;
            decimal skontorate = 0;
            // Payment and cash discount not yet assigned. The last group served receives whatever
            // is left, so rounding differences end up there.
            decimal rechnSaldo1Fec = umsatz;
            decimal rechnSaldoSkonto1Fec = skonto;
            foreach (OposSachverhaltInfo opSachv in oposSachvhList)
            {
                if (newAufteilen)
                {
                    // Due-date method: each group is filled up to its balance, with the sign
                    // aligned to the invoice total. Example: groups 600 and 400, payment 700 and
                    // discount 14. The first gets discount round(600/714*14) = 11.76 and payment
                    // 588.24, leaving 111.76 and 2.24. The second gets 111.76 and 2.24.
                    userate = ((kzFremdwsachv) ? opSachv.SaldoSFremd : opSachv.SaldoS) * ((rechnSaldo < 0) ? -1 : 1);
                    if (rechnSaldo1Fec > userate)
                    {
                        sollhaben = generalUmkenn;
                        skontorate = Decimal.Round((userate / (umsatz + skonto)) * skonto, 2, MidpointRounding.AwayFromZero);
                        userate -= skontorate;
                        rechnSaldo1Fec -= userate;
                        rechnSaldoSkonto1Fec -= skontorate;
                    }
                    else
                    {
                        sollhaben = generalUmkenn;
                        userate = rechnSaldo1Fec;
                        skontorate = rechnSaldoSkonto1Fec;
                        // -1 marks the payment as used up, and the outer loop breaks after this
                        // group, so later groups get nothing. A remainder exactly equal to the
                        // group balance also lands here.
                        rechnSaldo1Fec = -1;
                    }
                }
                else
                {
                    // Proportional method: every group but the last gets its rounded share of the
                    // invoice total. Example: groups 600 and 400 of 1000, payment 500 and discount
                    // 10. The first gets 300 and 6, and the last takes the rest, 200 and 4.
                    if (anzsachv > 1)
                    {
                        sollhaben = generalUmkenn;
                        if (kzFremdwsachv)
                        {
                            userate = Decimal.Round((opSachv.SaldoSFremd / rechnSaldoFremd) * umsatz, 2, MidpointRounding.AwayFromZero);
                            skontorate = Decimal.Round((opSachv.SaldoSFremd / rechnSaldoFremd) * skonto, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            userate = Decimal.Round((opSachv.SaldoS / rechnSaldo) * umsatz, 2, MidpointRounding.AwayFromZero);
                            skontorate = Decimal.Round((opSachv.SaldoS / rechnSaldo) * skonto, 2, MidpointRounding.AwayFromZero);
                        }
                        rechnSaldo1Fec -= userate;
                        rechnSaldoSkonto1Fec -= skontorate;
                    }
                    else
                    {
                        sollhaben = generalUmkenn;
                        userate = rechnSaldo1Fec;
                        skontorate = rechnSaldoSkonto1Fec;
                    }
                }
                // A negative share is booked on the opposite side with positive amounts.
                if (userate < 0)
                {
                    if (sollhaben > 0)
                        sollhaben = ChangeSollHaben(sollhaben);
                    userate = Math.Abs(userate);
                    skontorate = Math.Abs(skontorate);
                }
                // For an asset group, the original invoice line is read to build the asset entry.
                // A null result leaves a single entry.
                IBelegsatz opossatz = (kzAnlagesachv && opSachv.GegKtoKzAnsp) ? GetBelegsatz(context, 
                                      opSachv.StapelId, opSachv.BelegId, opSachv.SplittZl) : null;
                IBelegsatz skontosatz = null;
                // Two entries are made when there is an asset line or a non-zero foreign-currency
                // discount, otherwise one.
                int recno = ((null != opossatz) || (kzFremdwsachv && (skontorate != 0))) ? 2 : 1;
                for (int i = 0; i < recno; ++i)
                {
                    // Belege
                    IBeleg beleg = inBeleg.Copy();
                    // All Belege of the split share the group counter but get consecutive ids and
                    // Primanota counters.
                    beleg.Beleggruppenzaehler = beleggrzl;
                    beleg.Belegidentifikator = belegid;
                    beleg.Primanotazaehler = primanotaZl;
                    beleg.Belegpruefstatus = 1;
                    // Only the second entry takes the group's rate, and only when the rate comes
                    // from the invoice.
                    if ((i != 0) && kzFremdwsachv && kzKursAusRechn)
                        beleg.Umrechnungskurs = opSachv.FremdwKurs;
                    TransferBeleg transferBeleg = new TransferBeleg();
                    transferBeleg.beleg = beleg;
                    transferBeleg.LfdNrImStapel = primanotaZl;
                    transferBeleg.splittsaetze = new List<TransferSplittsatz>();
                    transferBeleg.wiederkBuchung = CloneWiederkehrendeBuchung(inTfBeleg.wiederkBuchung, belegid);
                    transferBeleg.zusatzFelder = CloneZusatzfelder(inTfBeleg.zusatzFelder, belegid);
                    transferBeleg.ergebnisse = null;

                    // Due-date method: the group's due date is written into the Beleg's OPOS
                    // input. If that record is missing, it is first created with the Beleg's ids.
                    if (newAufteilen)
                    {
                        if (null == transferBeleg.zusatzFelder)
                            transferBeleg.zusatzFelder = new TransferZusatzFelder();
                        if (null == transferBeleg.zusatzFelder.oposEingabe)
                        {
                            transferBeleg.zusatzFelder.oposEingabe = new OposEingabeSmart();
                            transferBeleg.zusatzFelder.oposEingabe.Stapelidentifikator = transferBeleg.beleg.Stapelidentifikator;
                            transferBeleg.zusatzFelder.oposEingabe.Belegidentifikator = transferBeleg.beleg.Belegidentifikator;
                            transferBeleg.zusatzFelder.oposEingabe.Erfassungsebene = 1;
                            transferBeleg.zusatzFelder.oposEingabe.Splittsatzzaehler = 0;
                            transferBeleg.zusatzFelder.oposEingabe.Folgebuchungszaehler = 0;
                            transferBeleg.zusatzFelder.oposEingabe.Kontorolle = 0;
                            transferBeleg.zusatzFelder.oposEingabe.Kontobewegungstyp = 0;
                            transferBeleg.zusatzFelder.oposEingabe.Erweiterungszaehler = 0;
                        }
                        transferBeleg.zusatzFelder.oposEingabe.ZugFaelligkeit = DateTimeHelper.ConvertJJJJMMTTToDateTime(opSachv.ZugFaelligk);
                        transferBeleg.zusatzFelder.oposEingabe.ZugFaelligkeitEing = 1;
                    }

                    outTfStapel.belege.Add(transferBeleg);

                    // Splittsätze
                    TransferSplittsatz transferSplittsatz = new TransferSplittsatz();
                    transferSplittsatz.belegsaetze = new List<TransferBelegsatz>();
                    transferSplittsatz.zusatzFelder = CloneZusatzfelder(inTfBeleg.splittsaetze[0].zusatzFelder, belegid);
                    transferSplittsatz.belegVerweise = CloneBelegverweis(context, inTfBeleg.splittsaetze[0].belegVerweise, belegid);
                    transferBeleg.splittsaetze.Add(transferSplittsatz);

                    // Belegsätze
                    IBelegsatz belegsatz = null;
                    if (0 == i)
                    {
                        // The first entry is kept in skontosatz, so that the foreign-currency
                        // discount entry can start from it.
                        skontosatz = inBelegsatz.Copy();
                        belegsatz = skontosatz;
                        belegsatz.Belegidentifikator = belegid;
                        belegsatz.Waehrung = wkz;
                        belegsatz.Umsatz = userate;
                        if (sollhaben != 0)
                            belegsatz.SollHabenKennz = sollhaben;
                        // When a second entry carries the discount, that is for an asset group or
                        // in the foreign-currency case, the main entry has no discount and no BU
                        // key. Otherwise the discount stays on the main entry.
                        if (kzAnlagesachv && opSachv.GegKtoKzAnsp || kzFremdwsachv)
                        {
                            belegsatz.Skonto = 0;
                            belegsatz.BuSchluessel = 0;
                        }
                        else
                            belegsatz.Skonto = skontorate;

                        // Belegsatz (BU-Schlüsselberechnung)
                        retOK = GeneriereUstSchl(context, opSachv, inTfStapel.stapel, beleg, belegsatz);

                        // A failed key generation leaves the inner loop, and the test after it
                        // ends the whole split.
                        if (!retOK)
                            break;
                    }
                    else
                    {
                        // Asset entry: the original invoice line is converted and given the
                        // discount amount on the opposite side, with the general reversal of its
                        // BU key.
                        if ((1 == i) && kzAnlagesachv && opSachv.GegKtoKzAnsp)
                        {
                            // Anlagenkonto (Aktivkonto) --> Anlagezugang statt Skonto
                            belegsatz = buchenContService.ConvToBelegsatzSmart(opossatz).Value;
                            belegsatz.Stapelidentifikator = beleg.Stapelidentifikator;
                            belegsatz.Belegidentifikator = belegid;
                            belegsatz.Splittsatzzaehler = 1;
                            belegsatz.Splittsatztyp = 0;
                            belegsatz.Folgebuchungszaehler = 0;
                            belegsatz.Folgebuchungstyp = 0;
                            belegsatz.BruttoNettoKennz = 'B';
                            belegsatz.Waehrung = wkz;
                            belegsatz.Umsatz = skontorate;
                            belegsatz.Text = "Skonto Anlagenzugang";
                            belegsatz.Klassifikator = 1;
                            belegsatz.Skonto = 0;
                            belegsatz.SollHabenKennz = ChangeSollHaben(belegsatz.SollHabenKennz);
                            if (kzAnlagesachv && opSachv.GegKtoKzAnsp)
                            {
                                BUSchluesselParams buSchluesselParams = new BUSchluesselParams();
                                buSchluesselParams.BuSchluessel = belegsatz.BuSchluessel;
                                belegsatz.BuSchluessel = buSchlService.ChangeGeneralumkehr(context, buSchluesselParams).Value;
                            }
                        }
                        else if (1 == i)
                        {
                            // Skontobuchung
                            belegsatz = skontosatz.Copy();
                            // Key generation and booking run in base currency. The returned
                            // discount line then gets the payment's ids and currency again.
                            belegsatz.Waehrung = context.Basiswaehrung;
                            belegsatz.Skonto = skontorate;

                            // Belegsatz (BU-Schlüsselberechnung)
                            retOK = GeneriereSkontobuchung(context, opSachv, inTfStapel.stapel, beleg, belegsatz);

                            if (!retOK)
                                break;

                            belegsatz.Stapelidentifikator = beleg.Stapelidentifikator;
                            belegsatz.Belegidentifikator = belegid;
                            belegsatz.Splittsatzzaehler = 1;
                            belegsatz.Splittsatztyp = 0;
                            belegsatz.Folgebuchungszaehler = 0;
                            belegsatz.Folgebuchungstyp = 0;
                            belegsatz.BruttoNettoKennz = 'B';
                            belegsatz.Waehrung = wkz;
                            belegsatz.Umsatz = skontorate;
                            belegsatz.Text = "Skonto Fremdwährung";
                            belegsatz.Klassifikator = 1;
                            belegsatz.Skonto = 0;

                            // A collective account with a tax rate gets no BU key on the discount
                            // line.
                            if (buchStammDatenService.IsSammelkontoMitSteuersatz(context, new BsKontoParam(belegsatz.Kontonummer)).Value)
                                belegsatz.BuSchluessel = 0;
                        }
                    }

                    TransferBelegsatz transferBelegsatz = new TransferBelegsatz();
                    transferBelegsatz.belegsatz = belegsatz;
                    transferBelegsatz.kontobewegungen = null;
                    transferBelegsatz.ustvaBewegungen = null;
                    transferBelegsatz.anspBewegungen = null;
                    transferSplittsatz.belegsaetze.Add(transferBelegsatz);

                    // FinRe-Buchungssatz für Zahlung generieren, falls noch nicht vorhanden
                    if (kzFinanzsachv && (0 == i))
                    {
                        // Finance accounting, main entry only: the ZI data is fetched for the
                        // group's invoice Beleg, using the side and BU key of the new main entry.
                        FinReInfoPZi finreInfoPZi = new FinReInfoPZi();
                        finreInfoPZi.RechnungSachkonto = opSachv.GegKtoNr;
                        finreInfoPZi.RechnungStapelId = opSachv.StapelId;
                        finreInfoPZi.RechnungBelegId = opSachv.BelegId;
                        finreInfoPZi.SollHabenKzZahlflussKto = transferBelegsatz.belegsatz.SollHabenKennz;
                        finreInfoPZi.BuSchluesselZahlflussKto = transferBelegsatz.belegsatz.BuSchluessel;
                        finreInfoPZi.SonstEinzahlKtonr = buchenparameter.FinreInfo.SonstEinzahlKtonr;
                        finreInfoPZi.SonstEinzahlKost1 = buchenparameter.FinreInfo.SonstEinzahlKost1;
                        finreInfoPZi.SonstEinzahlKost2 = buchenparameter.FinreInfo.SonstEinzahlKost2;
                        finreInfoPZi.SonstAuszahlKtonr = buchenparameter.FinreInfo.SonstAuszahlKtonr;
                        finreInfoPZi.SonstAuszahlKost1 = buchenparameter.FinreInfo.SonstAuszahlKost1;
                        finreInfoPZi.SonstAuszahlKost2 = buchenparameter.FinreInfo.SonstAuszahlKost2;
                        finreInfoPZi.ZahlungStapelId = transferBelegsatz.belegsatz.Stapelidentifikator;
                        finreInfoPZi.ZahlungBelegId = transferBelegsatz.belegsatz.Belegidentifikator;
                        FinreErgebnis finreErgebnis = finReInfoService.GetFinReZIzurRechnung(context, finreInfoPZi).Value;
                        if ((null != finreErgebnis.ZusatzattributList) && (finreErgebnis.ZusatzattributList.Count > 0))
                        {
                            if (null == transferBeleg.zusatzFelder)
                                transferBeleg.zusatzFelder = new TransferZusatzFelder();
                            if (null == transferBeleg.zusatzFelder.zusatzattributeOhneTyp)
                                transferBeleg.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();
                            // Existing D_Finanzrechnung and D_MBRechnung attributes are removed.
                            // The loop walks backwards so RemoveAt keeps the remaining indexes
                            // valid. The new attributes are then numbered after the highest
                            // counter left.
                            short maxzaehler = 0;
                            for (int ix = transferBeleg.zusatzFelder.zusatzattributeOhneTyp.Count - 1; ix >= 0; --ix)
                            {
                                IZusatzattributOhneTyp za = transferBeleg.zusatzFelder.zusatzattributeOhneTyp[ix];
                                if ((za.Zusatzattributname.Equals("D_Finanzrechnung", StringComparison.InvariantCulture)) ||
                                    (za.Zusatzattributname.Equals("D_MBRechnung", StringComparison.InvariantCulture)))
                                    transferBeleg.zusatzFelder.zusatzattributeOhneTyp.RemoveAt(ix);
                                else if (maxzaehler < za.Zusatzattributzaehler)
                                    maxzaehler = za.Zusatzattributzaehler;
                            }
                            foreach (IZusatzattributOhneTyp za in finreErgebnis.ZusatzattributList)
                            {
                                za.Stapelidentifikator = transferBeleg.beleg.Stapelidentifikator;
                                za.Belegidentifikator = transferBeleg.beleg.Belegidentifikator;
                                za.Erfassungsebene = 1;
                                za.Splittsatzzaehler = 0;
                                za.Folgebuchungszaehler = 0;
                                za.Kontorolle = 0;
                                za.Kontobewegungstyp = 0;
                                za.Erweiterungszaehler = 0;
                                za.Zusatzattributzaehler = ++maxzaehler;
                                transferBeleg.zusatzFelder.zusatzattributeOhneTyp.Add(za);
                            }
                            // Cost centres from the finance result replace both fields. Without
                            // them, only empty fields are filled from the group's first item.
                            if ((null != opSachv.Kost1) || (null != opSachv.Kost2) || (null != finreErgebnis.Kostenstelle1) || (null != finreErgebnis.Kostenstelle2))
                            {
                                if (null == transferBeleg.zusatzFelder.standardErweiterung)
                                {
                                    transferBeleg.zusatzFelder.standardErweiterung = new StandardErweiterungSmart();
                                    transferBeleg.zusatzFelder.standardErweiterung.Stapelidentifikator = transferBeleg.beleg.Stapelidentifikator;
                                    transferBeleg.zusatzFelder.standardErweiterung.Belegidentifikator = transferBeleg.beleg.Belegidentifikator;
                                    transferBeleg.zusatzFelder.standardErweiterung.Erfassungsebene = 1;
                                    transferBeleg.zusatzFelder.standardErweiterung.Splittsatzzaehler = 0;
                                    transferBeleg.zusatzFelder.standardErweiterung.Folgebuchungszaehler = 0;
                                    transferBeleg.zusatzFelder.standardErweiterung.Kontorolle = 0;
                                    transferBeleg.zusatzFelder.standardErweiterung.Kontobewegungstyp = 0;
                                    transferBeleg.zusatzFelder.standardErweiterung.Erweiterungszaehler = 0;
                                }
                                if ((!string.IsNullOrEmpty(finreErgebnis.Kostenstelle1)) || (!string.IsNullOrEmpty(finreErgebnis.Kostenstelle2)))
                                {
                                    transferBeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle = string.IsNullOrEmpty(finreErgebnis.Kostenstelle1) ? null : finreErgebnis.Kostenstelle1;
                                    transferBeleg.zusatzFelder.standardErweiterung.Kost2Kostenstelle = string.IsNullOrEmpty(finreErgebnis.Kostenstelle2) ? null : finreErgebnis.Kostenstelle2;
                                }
                                else
                                {
                                    if (null == transferBeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle)
                                        transferBeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle = opSachv.Kost1;
                                    if (null == transferBeleg.zusatzFelder.standardErweiterung.Kost2Kostenstelle)
                                        transferBeleg.zusatzFelder.standardErweiterung.Kost2Kostenstelle = opSachv.Kost2;
                                }
                            }
                        }
                    }

                    // Each Beleg, main or second, consumes its own id and Primanota counter.
                    belegid++;
                    primanotaZl++;
                }
                if (!retOK)
                    break;
                // anzsachv counts the groups left. When it reaches 1, the proportional method
                // hands the last group the remainder.
                anzsachv--;
                if ((newAufteilen) && (rechnSaldo1Fec < 0))
                    break;
            }
            return retOK;
        }

        /// <summary>
        /// Reads the line with Folgebuchungszaehler 1 for the given Beleg and split. Returns the
        /// first row, or null when there is none.
        /// </summary>
        private IBelegsatz GetBelegsatz(Context context, int stapelid, int belegid, short splittzl)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(BelegsatzConstants.DataObject, BelegsatzConstants.Stapelidentifikator, stapelid, CompareType.Equal);
            filter.And.Compare(BelegsatzConstants.DataObject, BelegsatzConstants.Belegidentifikator, belegid, CompareType.Equal);
            filter.And.Compare(BelegsatzConstants.DataObject, BelegsatzConstants.Splittsatzzaehler, splittzl, CompareType.Equal);
            filter.And.Compare(BelegsatzConstants.DataObject, BelegsatzConstants.Folgebuchungszaehler, 1, CompareType.Equal);
            IBelegsatzList result = dataAccessService.Read<IBelegsatzList>(context, filter);
            if ((null == result) || (result.Count <= 0))
                return null;
            return result[0];
        }

        /// <summary>
        /// Any other character, including '\0', is returned unchanged.
        /// </summary>
        private static char ChangeSollHaben(char sollhaben)
        {
            if (sollhaben == 'S') return 'H';
            if (sollhaben == 'H') return 'S';
            return sollhaben;
        }

        /// <summary>
        /// Generates the BU key for the main entry through the booking module, using the group's
        /// account types and Fsde, and copies the result back into belegsatz. The first error, or
        /// else the first hint, becomes messageId padded to five digits, so 123 gives 00123. A
        /// negative code or more than five digits gives 10032. Either case returns false.
        /// </summary>
        private bool GeneriereUstSchl(Context context, OposSachverhaltInfo opSachv, IStapel stapel, IBeleg beleg, IBelegsatz belegsatz)
        {
            StapelInfo stapelInfo = new StapelInfo();
            stapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
            stapelInfo.Bereichsnummer = stapel.Bereichsnummer;
            stapelInfo.Buchungstyp = stapel.Buchungstyp;
            stapelInfo.PeriodeVon = stapel.PeriodeVon;
            stapelInfo.PeriodeBis = stapel.PeriodeBis;
            stapelInfo.WjMonat = stapel.WjMonat;
            stapelInfo.WjMonatsende = stapel.WjMonatsende;
            ComFibuBuchungssatz comFibuBuchungssatz = new ComFibuBuchungssatz();
            comFibuBuchungssatz.SetBelegMitBuGenerierung(beleg, belegsatz, null, null, opSachv.Kontotyp, opSachv.GegKtoTyp, opSachv.GegKtoFsde);
            comBumoService.GeneriereUstSchl(context, stapelInfo, comFibuBuchungssatz);
            if (comFibuBuchungssatz.FehlerListe.Count != 0)
            {
                messageTyp = BuchenSeverity.Error;
                messageId = comFibuBuchungssatz.FehlerListe[0].ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(5, '0');
                if ((comFibuBuchungssatz.FehlerListe[0] < 0) || (messageId.Length != 5))
                    messageId = "10032";
                return false;
            }
            if (comFibuBuchungssatz.HinweisListe.Count != 0)
            {
                messageTyp = BuchenSeverity.Hint;
                messageId = comFibuBuchungssatz.HinweisListe[0].ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(5, '0');
                if ((comFibuBuchungssatz.HinweisListe[0] < 0) || (messageId.Length != 5))
                    messageId = "10032";
                return false;
            }
            BelegsatzSmart.Copy(belegsatz, comFibuBuchungssatz.GetTheBelegsatz());
            return true;
        }

        /// <summary>
        /// Runs the same generation and messages as GeneriereUstSchl, then books the line and
        /// copies back the first resulting line with Folgebuchungstyp 2. Booking errors, or no such
        /// line, return false without setting a message id.
        /// </summary>
        private bool GeneriereSkontobuchung(Context context, OposSachverhaltInfo opSachv, IStapel stapel, IBeleg beleg, IBelegsatz belegsatz)
        {
            StapelInfo stapelInfo = new StapelInfo();
            stapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
            stapelInfo.Bereichsnummer = stapel.Bereichsnummer;
            stapelInfo.Buchungstyp = stapel.Buchungstyp;
            stapelInfo.PeriodeVon = stapel.PeriodeVon;
            stapelInfo.PeriodeBis = stapel.PeriodeBis;
            stapelInfo.WjMonat = stapel.WjMonat;
            stapelInfo.WjMonatsende = stapel.WjMonatsende;
            ComFibuBuchungssatz comFibuBuchungssatz = new ComFibuBuchungssatz();
            comFibuBuchungssatz.SetBelegMitBuGenerierung(beleg, belegsatz, null, null, opSachv.Kontotyp, opSachv.GegKtoTyp, opSachv.GegKtoFsde);
            comBumoService.GeneriereUstSchl(context, stapelInfo, comFibuBuchungssatz);
            if (comFibuBuchungssatz.FehlerListe.Count != 0)
            {
                messageTyp = BuchenSeverity.Error;
                messageId = comFibuBuchungssatz.FehlerListe[0].ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(5, '0');
                if ((comFibuBuchungssatz.FehlerListe[0] < 0) || (messageId.Length != 5))
                    messageId = "10032";
                return false;
            }
            if (comFibuBuchungssatz.HinweisListe.Count != 0)
            {
                messageTyp = BuchenSeverity.Hint;
                messageId = comFibuBuchungssatz.HinweisListe[0].ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(5, '0');
                if ((comFibuBuchungssatz.HinweisListe[0] < 0) || (messageId.Length != 5))
                    messageId = "10032";
                return false;
            }
            // Booking produces the follow-up lines. Only the discount line among them is used.
            comBumoService.BucheFibusatz(context, stapelInfo, comFibuBuchungssatz);
            if (comFibuBuchungssatz.FehlerListe.Count == 0)
            {
                foreach (IBelegsatz item in comFibuBuchungssatz.BelegsatzList)
                {
                    if (item.Folgebuchungstyp == 2)     // Kennzeichen Skonto
                    {
                        BelegsatzSmart.Copy(belegsatz, item);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the recurring booking under the new Beleg id; null stays null.
        /// </summary>
        private static IWiederkehrendeBuchung CloneWiederkehrendeBuchung(IWiederkehrendeBuchung inWkb, int newBelegId)
        {
            IWiederkehrendeBuchung wkb = null;
            if (null != inWkb)
            {
                wkb = inWkb.Copy();
                wkb.Belegidentifikator = newBelegId;
            }
            return wkb;
        }

        /// <summary>
        /// Copies the extra fields and moves the standard extension, the OPOS input and every
        /// typeless attribute to the new Beleg id. Null stays null.
        /// </summary>
        private static TransferZusatzFelder CloneZusatzfelder(TransferZusatzFelder inZusatzfelder, int newBelegId)
        {
            TransferZusatzFelder zusatzFelder = null;
            if (null != inZusatzfelder)
            {
                zusatzFelder = inZusatzfelder.Copy();
                if (null != zusatzFelder.standardErweiterung)
                    zusatzFelder.standardErweiterung.Belegidentifikator = newBelegId;
                if (null != zusatzFelder.oposEingabe)
                    zusatzFelder.oposEingabe.Belegidentifikator = newBelegId;
                if (null != zusatzFelder.zusatzattributeOhneTyp)
                {
                    foreach (IZusatzattributOhneTyp item in zusatzFelder.zusatzattributeOhneTyp)
                    {
                        item.Belegidentifikator = newBelegId;
                    }
                }
            }
            return zusatzFelder;
        }

        /// <summary>
        /// Each copied reference gets a fresh id from the data service, written into every
        /// electronic attachment. Null or empty input gives null.
        /// </summary>
        private List<TransferBelegverweis> CloneBelegverweis(Context context, List<TransferBelegverweis> inBelegverwList, int newBelegId)
        {
            List<TransferBelegverweis> outBelegverwList = null;
            if ((null != inBelegverwList) && (inBelegverwList.Count > 0))
            {
                outBelegverwList = new List<TransferBelegverweis>();
                foreach (TransferBelegverweis inBelvw in inBelegverwList)
                {
                    TransferBelegverweis outBelvw = inBelvw.Copy();
                    outBelegverwList.Add(outBelvw);
                    int newid = fibuBuchDatService.GetNextBelegverweisidentifikator(context);
                    outBelvw.belegVerweis.BelegverweisIdentifikator = newid;
                    outBelvw.belegVerweis.Belegidentifikator = newBelegId;
                    if (null != outBelvw.elektrKassenbeleg)
                        outBelvw.elektrKassenbeleg.Belegverweisidentifikator = newid;
                    if (null != outBelvw.elektrKontoauszug)
                        outBelvw.elektrKontoauszug.Belegverweisidentifikator = newid;
                    if (null != outBelvw.elektrRechnungsbeleg)
                        outBelvw.elektrRechnungsbeleg.Belegverweisidentifikator = newid;
                    if (null != outBelvw.elektrZahlsatz)
                        outBelvw.elektrZahlsatz.Belegverweisidentifikator = newid;
                    if (null != outBelvw.elektrRechnungspositionen)
                    {
                        foreach (IElektrRechnungsposition elektrRechnungposition in outBelvw.elektrRechnungspositionen)
                        {
                            elektrRechnungposition.Belegverweisidentifikator = newid;
                        }
                    }
                    if (null != outBelvw.elektrSteuerpositionen)
                    {
                        foreach (IElektrSteuerposition elektrSteuerposition in outBelvw.elektrSteuerpositionen)
                        {
                            // Tax positions receive the id through the IElektrRechnungsposition
                            // interface.
                            IElektrRechnungsposition outPos = (IElektrRechnungsposition)elektrSteuerposition;
                            outPos.Belegverweisidentifikator = newid;
                        }
                    }
                }
            }
            return outBelegverwList;
        }

        /// <summary>
        /// Teilt an der Finanzrechnung beteiligte Belege auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="finreBuchungAufteilungs"></param>
        /// <param name="inTfBeleg"></param>
        /// <returns></returns>
        internal ServiceResultValueBase<List<TransferBeleg>> GetFinreAufgeteilteBelege(Context context, List<FinreBuchungAufteilung> finreBuchungAufteilungs,
                                                                                       TransferBeleg inTfBeleg)
        {
            // Creates one Beleg per given split entry, with consecutive ids and Primanota counters
            // under the batch's highest group counter. Each line takes the entry's amount, side
            // and cost centre, with no discount and no BU key. An empty list gives an empty
            // result.
            ServiceResultValueBase<List<TransferBeleg>> tfBelegList = new ServiceResultValueBase<List<TransferBeleg>>();
            tfBelegList.Value = new List<TransferBeleg>();
            IBeleg beleg = inTfBeleg.beleg;
            IBelegsatz belegsatz = inTfBeleg.splittsaetze[0].belegsaetze[0].belegsatz;
            StapelidentifikatorParams joins = new StapelidentifikatorParams(beleg.Stapelidentifikator);
            short beleggrzl = fibuBuchDatService.GetMaxBeleggruppenzaehler(context, joins);
            int belegIdMax = fibuBuchDatService.GetNextBelegidentifikator(context, joins);
            int primanoaaZlMax = fibuBuchDatService.GetNextPrimanotazaehler(context, joins);
            string wkz = belegsatz.Waehrung;
            int belegid = belegIdMax;
            foreach (FinreBuchungAufteilung item in finreBuchungAufteilungs)
            {
                string kostenstelle1 = item.Kostenstelle;
                // '-' stands for no cost centre and is stored as an empty string.
                if (kostenstelle1 == "-")
                    kostenstelle1 = string.Empty;
                decimal umsatz = item.Umsatz;

                IBeleg tfBeleg = beleg.Copy();
                tfBeleg.Beleggruppenzaehler = beleggrzl;
                tfBeleg.Belegidentifikator = belegid;
                tfBeleg.Primanotazaehler = primanoaaZlMax;
                tfBeleg.Belegpruefstatus = 1;
                TransferBeleg transferBeleg = new TransferBeleg();
                transferBeleg.beleg = tfBeleg;
                transferBeleg.LfdNrImStapel = primanoaaZlMax;
                transferBeleg.splittsaetze = new List<TransferSplittsatz>();
                transferBeleg.wiederkBuchung = CloneWiederkehrendeBuchung(inTfBeleg.wiederkBuchung, belegid);
                transferBeleg.zusatzFelder = CloneZusatzfelder(inTfBeleg.zusatzFelder, belegid);
                transferBeleg.ergebnisse = null;
                if (null == transferBeleg.zusatzFelder)
                    transferBeleg.zusatzFelder = new TransferZusatzFelder();
                if (null == transferBeleg.zusatzFelder.standardErweiterung)
                {
                    transferBeleg.zusatzFelder.standardErweiterung = new StandardErweiterungSmart();
                    transferBeleg.zusatzFelder.standardErweiterung.Stapelidentifikator = transferBeleg.beleg.Stapelidentifikator;
                    transferBeleg.zusatzFelder.standardErweiterung.Belegidentifikator = transferBeleg.beleg.Belegidentifikator;
                    transferBeleg.zusatzFelder.standardErweiterung.Erfassungsebene = 1;
                }
                transferBeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle = kostenstelle1;
                // Only the first Beleg keeps the MB id and the D_MB attribute; later ones lose
                // both.
                if (belegIdMax != belegid)
                {
                    transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator = null;
                    if (null != transferBeleg.zusatzFelder.zusatzattributeOhneTyp)
                    {
                        IZusatzattributOhneTyp zusatzattributDMB = transferBeleg.zusatzFelder.zusatzattributeOhneTyp.Find(
                            delegate(IZusatzattributOhneTyp item1) { return (item1.Zusatzattributname == "D_MB"); });
                        if (null != zusatzattributDMB)
                            transferBeleg.zusatzFelder.zusatzattributeOhneTyp.Remove(zusatzattributDMB);
                    }
                }
                tfBelegList.Value.Add(transferBeleg);

                TransferSplittsatz transferSplittsatz = new TransferSplittsatz();
                transferSplittsatz.belegsaetze = new List<TransferBelegsatz>();
                transferSplittsatz.zusatzFelder = CloneZusatzfelder(inTfBeleg.splittsaetze[0].zusatzFelder, belegid);
                transferSplittsatz.belegVerweise = CloneBelegverweis(context, inTfBeleg.splittsaetze[0].belegVerweise, belegid);
                transferBeleg.splittsaetze.Add(transferSplittsatz);

                IBelegsatz tfBelegsatz = belegsatz.Copy();
                tfBelegsatz.Belegidentifikator = belegid;
                tfBelegsatz.Waehrung = wkz;
                tfBelegsatz.Umsatz = umsatz;
                tfBelegsatz.SollHabenKennz = item.SollHabenKennz;
                tfBelegsatz.Skonto = 0;
                tfBelegsatz.BuSchluessel = 0;
                TransferBelegsatz tfBelegsatzMWA = new TransferBelegsatz();
                tfBelegsatzMWA.belegsatz = tfBelegsatz;
                tfBelegsatzMWA.kontobewegungen = null;
                tfBelegsatzMWA.ustvaBewegungen = null;
                tfBelegsatzMWA.anspBewegungen = null;
                transferSplittsatz.belegsaetze.Add(tfBelegsatzMWA);

                belegid++;
                primanoaaZlMax++;
            }
            return tfBelegList;
        }

        /// <summary>
        /// One group of open items booked the same way. It holds the identity and account data of
        /// its first item, and balances summed over all its items with debit positive, in base
        /// currency (SaldoS) and entered currency (SaldoSFremd).
        /// </summary>
        private class OposSachverhaltInfo
        {
            public int StapelId;
            public int BelegId;
            public short SplittZl;
            public short Kontotyp;
            public int GegKtoNr;
            public short GegKtoTyp;
            public int GegKtoFsde;
            /// <summary>
            /// True when the first item's contra account has Anspfkt 40000.
            /// </summary>
            public bool GegKtoKzAnsp;
            public string Kost1;
            public string Kost2;
            public decimal FremdwKurs;
            public decimal SaldoS;
            public decimal SaldoSFremd;
            /// <summary>
            /// Due date in the numeric form that ConvertJJJJMMTTToDateTime reads. It is the sort
            /// key of the due-date method.
            /// </summary>
            public int ZugFaelligk;
        }

    }
}
