/*
 * Builds filtered reads over the journal tables of one batch (Stapel) and wraps the results in
 * containers for the entry screens. Each method makes a new filter or select statement from the
 * shared statement service, adds one compare per criterion that is set, and hands it to the data
 * access service, which runs it in the given context. Nothing is cached between calls, so the
 * methods can be called in any order. The Primanota search can split a long range list into
 * several queries and merge their keys. The navigation methods use sorted single-row queries to
 * reach the neighbouring voucher or voucher group, and the restore method runs a stored procedure
 * and reports which batch must be reloaded.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Fibu.Common;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Gets the buchungen.
    /// </summary>
    public class BuchungssatzBusinessObject
    {
        /// <summary>
        /// access service.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// statement service.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// validation manager.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Initializes a new instance of the BusinessObject class.
        /// </summary>
        /// <param name="accessService">access service schnittstelle.</param>
        /// <param name="statementService">statement service schnittstelle.</param>
        /// <param name="validationManager">validation manager.</param>
        public BuchungssatzBusinessObject(IDataAccessService accessService, IExtendedSqlStatementService statementService, IValidationManager validationManager)
        {
            // The three services are kept for the object's lifetime and shared by every method.
            // None of them is checked for null here, so a missing service only fails when a method
            // first uses it.
            this.dataAccessService = accessService;
            this.statementService = statementService;
            this.validationManager = validationManager;
        }

        /// <summary>
        /// Read BuchungsSatz.
        /// </summary>
        /// <param name="Context">The context.</param>
        /// <param name="param">The param.</param>
        /// <returns>Liste mit Buchungen.</returns>
        public IBuchungssatzList GetBuchungen(IContext Context, IBuchungssatzParams param)
        {
            // Both arguments are checked before any query is built, so a null context or parameter
            // object fails at once instead of deep inside the data layer.
            Guard.ArgumentNotNull(Context, "context");
            Guard.ArgumentNotNull(param, "param");

            ////Im Vorhinein aufgrund von Kontobewegungsdaten ausschliessen, dass der Datensatz in dieser Tabelle nicht vorhanden ist
            IFilter filterKontobewegung = this.statementService.CreateFilter();
            // The pre-check only uses the account, debit/credit flag and amount criteria, each
            // added only when not null. If all three are null, the Exists check is not narrowed by
            // any of them.
            if (param.KontoNummer != null)
            {
                // The movement table is compared by the same account number that is later used on
                // Buchungssatz, so a result can only come back for an account that has movements.
                filterKontobewegung.And.Compare("Kontobewegung", "Kontonummer", param.KontoNummer, CompareType.EqualTo);
            }

            if (param.SollHabenKennz != null)
            {
                filterKontobewegung.And.Compare("Kontobewegung", "SollHabenKennz", param.SollHabenKennz, CompareType.EqualTo);
            }

            if (param.Umsatz != null)
            {
                // On Kontobewegung the amount is compared against column Teilumsatz, while the
                // main query below compares the same value against Umsatz.
                filterKontobewegung.And.Compare("Kontobewegung", "Teilumsatz", param.Umsatz, CompareType.EqualTo);
            }

            // If no matching movement row exists, the Buchungssatz table is never queried.
            if (!this.dataAccessService.Exists<IKontobewegungList>(Context, filterKontobewegung))
            {
                // This returns null rather than an empty list, so callers must handle a null
                // result as well as an empty one.
                return null;
            }

            // The main filter repeats the three movement criteria on Buchungssatz and adds the
            // voucher criteria. All compares are joined with And, so each criterion that is set
            // narrows the result. Example: KontoNummer set and Belegnummer "123" give the rows of
            // that account whose voucher number ends with "123".
            IFilter filter = this.statementService.CreateFilter();

            if (param.KontoNummer != null)
            {
                filter.And.Compare("Buchungssatz", "Kontonummer", param.KontoNummer, CompareType.EqualTo);
            }

            if (param.SollHabenKennz != null)
            {
                filter.And.Compare("Buchungssatz", "SollHabenKennz", param.SollHabenKennz, CompareType.EqualTo);
            }

            if (param.Umsatz != null)
            {
                filter.And.Compare("Buchungssatz", "Umsatz", param.Umsatz, CompareType.EqualTo);
            }

            // DateTime.MinValue stands for "no voucher date given", since a DateTime cannot be
            // null. Any other date must match exactly, time part included.
            if (param.Belegdatum != DateTime.MinValue)
            {
                filter.And.Compare("Buchungssatz", "Belegdatum", param.Belegdatum, CompareType.EqualTo);
            }

            // The voucher id, when given, must match exactly, so together with the batch id it
            // selects the lines of a single voucher.
            if (param.Belegidentifikator != null)
            {
                filter.And.Compare("Buchungssatz", "Belegidentifikator", param.Belegidentifikator, CompareType.EqualTo);
            }

            // The voucher number is matched with EndsWith, not equality. A short input therefore
            // finds every number with that suffix and can return rows of several vouchers.
            if (param.Belegnummer != null)
            {
                string belegnummer = param.Belegnummer;
                filter.And.Compare("Buchungssatz", "Belegnummer", belegnummer, CompareType.EndsWith);
            }

            // EBKennzeichen and the batch id are exact matches and are only added when not null;
            // with neither set, the result can span all batches.
            if (param.EBKennzeichen != null)
            {
                filter.And.Compare("Buchungssatz", "EBKennzeichen", param.EBKennzeichen, CompareType.EqualTo);
            }

            if (param.Stapelidentifikator != null)
            {
                filter.And.Compare("Buchungssatz", "Stapelidentifikator", param.Stapelidentifikator, CompareType.EqualTo);
            }

            // ReadSmartList is used here in every case, unlike the list readers below, which let
            // the caller choose through UseSmartList.
            return this.dataAccessService.ReadSmartList<IBuchungssatzList>(Context, filter);
        }

        /// <summary>
        /// Liest die Belegliste.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="param">Die Parameter.</param>
        /// <returns>Die Belegliste als ergebnis.</returns>
        internal ServiceResultValueBase<IBelegList> GetBelegList(Context context, IBuchungssatzParams param)
        {
            // Both arguments are checked first, so a null context or parameter object fails before
            // any filter is built.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(context, "context");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            IFilter filter = this.statementService.CreateFilter();

            IExtendedField stapelId = this.statementService.CreateExtendedField("Beleg", "Stapelidentifikator");
            // The batch id is always part of the filter, so the result never spans batches. The
            // voucher id and category below are optional narrowing criteria.
            filter.And.Add(stapelId.Compare(param.Stapelidentifikator, CompareType.EqualTo));

            // HasValue is tested on the nullable voucher id. Without a value, all vouchers of the
            // batch are read.
            if (param.Belegidentifikator.HasValue)
            {
                IExtendedField belegId = this.statementService.CreateExtendedField("Beleg", "Belegidentifikator");
                filter.And.Add(belegId.Compare(param.Belegidentifikator, CompareType.EqualTo));
            }

            // The category is compared only when set. Example: a category value with no voucher id
            // returns every voucher of that category in the batch.
            if (param.Belegkategorie.HasValue)
            {
                IExtendedField belegkategorie = this.statementService.CreateExtendedField("Beleg", "Belegkategorie");
                filter.And.Add(belegkategorie.Compare(param.Belegkategorie, CompareType.EqualTo));
            }

            IBelegList belegList = null;
            // UseSmartList selects between the two read modes of the data access service. Both
            // return the same list type, and the list is wrapped unchanged, even when it is empty.
            if (param.UseSmartList)
            {
                belegList = this.dataAccessService.ReadSmartList<IBelegList>(context, filter);
            }
            else
            {
                belegList = this.dataAccessService.Read<IBelegList>(context, filter);
            }

            // The container always carries the list that was read. This method has no error path
            // of its own beyond what the read itself throws.
            return new ServiceResultValueBase<IBelegList>(belegList);
        }

        /// <summary>
        /// Liest die Belegsatzliste.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="param">Die Parameter.</param>
        /// <returns>Die Belegsatzliste als Ergebnis.</returns>
        internal ServiceResultValueBase<IBelegsatzList> GetBelegsatzList(Context context, IBuchungssatzParams param)
        {
            // As in GetBelegList, the batch id is mandatory, and the voucher id and account number
            // only narrow the result when they are not null.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(context, "context");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            IFilter filter = this.statementService.CreateFilter();

            IExtendedField stapelId = this.statementService.CreateExtendedField("Belegsatz", "Stapelidentifikator");
            // The batch filter on Belegsatz is always added, so every returned line belongs to the
            // requested batch.
            filter.And.Add(stapelId.Compare(param.Stapelidentifikator, CompareType.EqualTo));

            if (param.Belegidentifikator != null)
            {
                IExtendedField belegId = this.statementService.CreateExtendedField("Belegsatz", "Belegidentifikator");
                filter.And.Add(belegId.Compare(param.Belegidentifikator, CompareType.EqualTo));
            }

            // The account number compare is exact here, unlike the suffix matching used by the
            // journal search further down.
            if (param.KontoNummer != null)
            {
                IExtendedField kontonummer = this.statementService.CreateExtendedField("Belegsatz", "Kontonummer");
                filter.And.Add(kontonummer.Compare(param.KontoNummer, CompareType.EqualTo));
            }

            // With GrundbuchungOnly set, only lines whose Folgebuchungstyp equals the Grundbuchung
            // member of BelegsatzTyp are read. The enum is cast to short before it is compared.
            if (param.GrundbuchungOnly)
            {
                IExtendedField belegsatzTyp = this.statementService.CreateExtendedField("Belegsatz", "Folgebuchungstyp");
                filter.And.Add(belegsatzTyp.Compare((short)BelegsatzTyp.Grundbuchung, CompareType.EqualTo));
            }

            // The read mode is chosen the same way as for vouchers, and the list goes into the
            // result container as read.
            IBelegsatzList belegsatzList = null;
            if (param.UseSmartList)
            {
                belegsatzList = this.dataAccessService.ReadSmartList<IBelegsatzList>(context, filter);
            }
            else
            {
                belegsatzList = this.dataAccessService.Read<IBelegsatzList>(context, filter);
            }

            return new ServiceResultValueBase<IBelegsatzList>(belegsatzList);
        }

        /// <summary>
        /// Liest die StandardErweiterung-Liste.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="param">Die Parameter.</param>
        /// <returns>Die StandardErweiterung-Liste als Ergebnis.</returns>
        internal ServiceResultValueBase<IStandardErweiterungList> GetStandardErweiterungList(Context context, IBuchungssatzParams param)
        {
            // Both arguments are checked first, as in the other list readers.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(context, "context");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            IFilter filter = this.statementService.CreateFilter();

            IExtendedField stapelId = this.statementService.CreateExtendedField("StandardErweiterung", "Stapelidentifikator");
            // The batch id and voucher id are both always added, so this reader returns the
            // extension rows of one voucher in one batch.
            filter.And.Add(stapelId.Compare(param.Stapelidentifikator, CompareType.EqualTo));

            IExtendedField belegId = this.statementService.CreateExtendedField("StandardErweiterung", "Belegidentifikator");
            filter.And.Add(belegId.Compare(param.Belegidentifikator, CompareType.EqualTo));

            // UseSmartList chooses the read mode. An empty list is passed back in the container as
            // it is.
            IStandardErweiterungList standardErweiterungList = null;
            if (param.UseSmartList)
            {
                standardErweiterungList = this.dataAccessService.ReadSmartList<IStandardErweiterungList>(context, filter);
            }
            else
            {
                standardErweiterungList = this.dataAccessService.Read<IStandardErweiterungList>(context, filter);
            }

            return new ServiceResultValueBase<IStandardErweiterungList>(standardErweiterungList);
        }

        /// <summary>
        /// Liest die WiederkehrendeBuchung-Liste.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="param">Die Parameter.</param>
        /// <returns>Die WiederkehrendeBuchung-Liste als Ergebnis.</returns>
        internal ServiceResultValueBase<IWiederkehrendeBuchungList> GetWiederkehrendeBuchungList(Context context, IBuchungssatzParams param)
        {
            // Reads the recurring-booking rows for one voucher of one batch. As in
            // GetStandardErweiterungList, both keys always filter and UseSmartList selects the
            // read mode.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(context, "context");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(param, "param");

            IFilter filter = this.statementService.CreateFilter();

            IExtendedField stapelId = this.statementService.CreateExtendedField("WiederkehrendeBuchung", "Stapelidentifikator");
            // The batch id and voucher id are joined with And, so a row must match both.
            filter.And.Add(stapelId.Compare(param.Stapelidentifikator, CompareType.EqualTo));

            IExtendedField belegId = this.statementService.CreateExtendedField("WiederkehrendeBuchung", "Belegidentifikator");
            filter.And.Add(belegId.Compare(param.Belegidentifikator, CompareType.EqualTo));

            IWiederkehrendeBuchungList wiederkehrendeBuchungList = null;
            if (param.UseSmartList)
            {
                wiederkehrendeBuchungList = this.dataAccessService.ReadSmartList<IWiederkehrendeBuchungList>(context, filter);
            }
            else
            {
                wiederkehrendeBuchungList = this.dataAccessService.Read<IWiederkehrendeBuchungList>(context, filter);
            }

            // The list is wrapped unchanged, so an empty list means that voucher has no recurring
            // bookings.
            return new ServiceResultValueBase<IWiederkehrendeBuchungList>(wiederkehrendeBuchungList);
        }

        /// <summary>
        /// Liest die BelegKeyList.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="param">Die Parameter.</param>
        /// <returns>Die BelegKeyList als Ergebnis.</returns>
        internal ServiceResultValueBase<BelegKeyList> FindInPrimanotaList(Context context, FindInPrimanotaListParam param)
        {
            // Keys from every chunk query are appended to this one list in chunk order. Each
            // chunk's keys are sorted by Nr before they are added, so the full list is only
            // ordered within each chunk.
            BelegKeyList list = new BelegKeyList();
            IList<Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection> collectionList = new List<Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection>();
            int limitBelegidentifikatorBereiche = 1000;
            // Splitting only happens when the scope is the whole batch and more ranges were passed
            // than the limit. Otherwise the caller's collection is used as a single chunk.
            int breichcollectionCount = param.BelegidentifikatorRanges.Count;

            ////aufteilen der BelegidentifikatorBereichCollection in Collections von 1000, weil das ExtendedSqlStatementModul nicht mehr als 1000 Bereiche, sonst parsing problem
            if (param.SuchUmfang == Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SuchUmfang.Stapel && breichcollectionCount > limitBelegidentifikatorBereiche)
            {
                Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection collectionBelegeidentRanges = new Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection();
                // Each range is added before the test, and the chunk is closed whenever i is a
                // multiple of the limit, so no closed chunk ever holds more than the limit.
                // Example: 2500 ranges give chunks of 1, 1000 and 1000, plus 499 left over, so
                // four queries run.
                for (int i = 0; i < breichcollectionCount; i++)
                {
                    collectionBelegeidentRanges.Add(param.BelegidentifikatorRanges[i]);
                    if (i % limitBelegidentifikatorBereiche == 0)
                    {
                        if (collectionBelegeidentRanges.Count > 0)
                        {
                            collectionList.Add(collectionBelegeidentRanges);
                        }

                        // A fresh collection is started after each close, so a range is never
                        // placed in two chunks.
                        collectionBelegeidentRanges = new Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection();
                    }
                }

                // This adds the last, partly filled chunk. Without it, the ranges after the last
                // multiple of the limit would not be searched.
                if (collectionBelegeidentRanges.Count > 0)
                {
                    collectionList.Add(collectionBelegeidentRanges);
                }
            }
            else
            {
                // Without splitting, the caller's collection is the only chunk even when it is
                // empty, so exactly one query runs.
                collectionList.Add(param.BelegidentifikatorRanges);
            }

            foreach (Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegidentifikatorBereichCollection identifikatorBereichCollection in collectionList)
            {
                // A fresh filter is built for each chunk, so one chunk's range condition never
                // leaks into the next query. The batch compare is repeated every time.
                IFilter filter = this.statementService.CreateFilter();
                filter.And.Compare("Primanota", "Stapelidentifikator", param.Stapelidentifikator, CompareType.EqualTo);

                // The ranges only filter in batch scope and only when the chunk has entries. With
                // any other scope, the whole batch is searched.
                if (param.SuchUmfang == Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.SuchUmfang.Stapel && identifikatorBereichCollection.Count > 0)
                {
                    ////Filter identifikatorBereichCollection einbeziehen nur wenn hinzugefuegt wurde
                    IExtendedField feld = this.statementService.CreateExtendedField("Primanota", "Belegidentifikator");
                    // BuildOrCondition gets the same Belegidentifikator field for both of its
                    // field arguments, so every range in the chunk is tested against that one
                    // column, and the ranges are joined with Or.
                    IOrCondition orCondition = identifikatorBereichCollection.BuildOrCondition(this.statementService, feld, feld);
                    filter.And.Add(orCondition);
                }

                ////Die nachstehenden Belegpruefstatustypen werden unterdrueckt (QS 217857) diese werden unter anderem insbesondere innerhalb der Belegverarbeitung gesetzt
                filter.And.Compare("Primanota", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGeaendert, CompareType.NotEqualTo);
                filter.And.Compare("Primanota", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGestartet, CompareType.NotEqualTo);
                filter.And.Compare("Primanota", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGespeichert, CompareType.NotEqualTo);

                // The user's search criterion is added last. The filter is passed by ref and only
                // has conditions added to it, so the same instance is read below.
                this.SetSuchKriterienInFilter(param, ref filter);

                ////die filterung kann eventuell nicht reichen, wenn zb dann im filter was mit dem konto stimmt und das prima datum zu einem anderen WJ zugeordnet ist
                ////der user wird eventuell nicht einen unvollständigen beleg in der auswahl haben wollen
                ////aus diesem Grund muss der user eventuell noch rausgefiltert werden, damit die belege im zusammenhang bearbeitet werden können
                IPrimanotaList primanotaList = this.dataAccessService.Read <IPrimanotaList> (context, filter);
                // Rows are sorted in memory by the Nr property after the read, because the filter
                // sets no order.
                SortField sortFieldBelegNummer = new SortField("Nr");
                DataObjectListSorter.SortList(primanotaList, sortFieldBelegNummer);

                // Each journal row becomes a key of batch id and voucher id. Rows that belong to
                // the same voucher produce a key each time they match.
                foreach (IPrimanota primanota in primanotaList)
                {
                    list.Add(new BelegKey(primanota.Stapelidentifikator, primanota.Belegidentifikator));
                }
            }

            // The merged key list is returned even when no chunk found anything, so an empty list
            // means no match.
            return new ServiceResultValueBase<BelegKeyList>(list);
        }

        /// <summary>
        /// Setzt das Suchkriterium für die Abfrage
        /// </summary>
        /// <param name="param">Parameter Objekt für die Suche.</param>
        /// <param name="filter">Enthaelt die filterung.</param>
        private void SetSuchKriterienInFilter(FindInPrimanotaListParam param, ref IFilter filter)
        {
            // UmsatzSH is wrapped in coalesce with 'S', so a row whose UmsatzSH is null compares
            // as 'S'. The expression is built on every call but only the UmsatzKonto cases use it.
            IField kursIdent = this.statementService.CreateExtendedField("Primanota", "UmsatzSH");
            IForSelect ifield = this.statementService.CreateCustomFunction("coalesce", string.Empty, kursIdent, 'S');

            // Only GegenkontoBuchungscode, GegenkontoKontonummer and UmsatzKonto_H read the second
            // value. Cases that test value1.Length need a non-null value. Almost every compare
            // uses EndsWith, so the inputs act as suffixes.
            string value1 = param.SuchenNach1;
            string value2 = param.SuchenNach2;
            switch (param.Suchkriterium)
            {
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Belegfeld1:
                    // Belegfeld1 is left-trimmed before the suffix compare, so leading blanks in
                    // the stored value do not block a match.
                    IField field1 = this.statementService.CreateExtendedField("Primanota", "Belegfeld1");
                    ICustomFunctionSingleField ltrimBelegfeld1 = this.statementService.CreateCustomFunctionSingleField("ltrim", field1);
                    ICompareElement compareElementBelegfeld1 = this.statementService.CreateCompareElement(ltrimBelegfeld1, value1, CompareType.EndsWith);
                    // The case- and accent-sensitive collation makes "ab" and "AB" different
                    // values for this compare.
                    compareElementBelegfeld1.Collate = "Latin1_General_CS_AS";
                    filter.And.Add(compareElementBelegfeld1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Belegfeld2:
                    // Same handling as Belegfeld1, applied to Belegfeld2: ltrim, suffix match,
                    // case- and accent-sensitive collation.
                    IField field2 = this.statementService.CreateExtendedField("Primanota", "Belegfeld2");
                    ICustomFunctionSingleField ltrimBelegfeld2 = this.statementService.CreateCustomFunctionSingleField("ltrim", field2);
                    ICompareElement compareElementBelegfeld2 = this.statementService.CreateCompareElement(ltrimBelegfeld2, value1, CompareType.EndsWith);
                    compareElementBelegfeld2.Collate = "Latin1_General_CS_AS";
                    filter.And.Add(compareElementBelegfeld2);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Buchungscode:
                    // The Buchungscode criterion matches column BU by suffix without setting a
                    // collation, unlike the text fields around it.
                    filter.And.Compare("Primanota", "BU", value1, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Buchungstext:
                    // The booking text is matched by suffix with the case- and accent-sensitive
                    // collation, but it is not trimmed first.
                    ICompareElement compareElementBuchungstext = this.statementService.CreateCompareElement(statementService.CreateExtendedField("Primanota", "Buchungstext"), value1, CompareType.EndsWith);
                    compareElementBuchungstext.Collate = "Latin1_General_CS_AS";
                    filter.And.Add(compareElementBuchungstext);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Datum:
                    // An empty date value searches for rows whose Datum equals 0, rather than
                    // skipping the criterion.
                    if (value1.Length == 0)
                    {
                        filter.And.Compare("Primanota", "Datum", 0, CompareType.EqualTo);
                    }
                    else
                    {
                        IField datumaendern = this.statementService.CreateExtendedField("Primanota", "Datum");
                        // A non-empty value is compared against Datum converted to a varchar of
                        // length 10 with style code 104. The input is matched against the end of
                        // that text, so an input equal to its trailing part also matches.
                        IConvert convert = this.statementService.CreateConvertAggregat("varchar", 10, datumaendern, "104");
                        filter.And.Compare(convert, value1, CompareType.EndsWith);
                    }

                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.DevisenKonto:
                    // A lone "%" adds no restriction on KursKonto. An empty value adds an is-null
                    // test with false passed as given, and any other value is a suffix match.
                    if (value1 == "%")
                    {
                        break;
                    }

                    if (value1.Length == 0)
                    {
                        filter.And.Add(this.statementService.CreateIsNullCondition(this.statementService.CreateExtendedField("Primanota", "KursKonto"), false));
                    }
                    else
                    {
                        filter.And.Compare("Primanota", "KursKonto", value1, CompareType.EndsWith);
                    }

                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Gegenkonto:
                    // A single suffix match of value1 against column Gegenkonto.
                    filter.And.Compare("Primanota", "Gegenkonto", value1, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.GegenkontoBuchungscode:
                    // value1 is matched against BU and value2 against Gegenkonto. Both compares
                    // are joined with And, so both must hold.
                    filter.And.Compare("Primanota", "BU", value1, CompareType.EndsWith);
                    filter.And.Compare("Primanota", "Gegenkonto", value2, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.GegenkontoKontonummer:
                    // Here value1 again goes against BU, while value2 is matched against Kontonr
                    // instead of Gegenkonto.
                    filter.And.Compare("Primanota", "BU", value1, CompareType.EndsWith);
                    filter.And.Compare("Primanota", "Kontonr", value2, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Gegenkontonummern:
                    // value1 is matched against both Kontonr and Gegenkonto, and the two compares
                    // are joined with Or, so a row matches when either account ends with the
                    // input.
                    IField kontonr = this.statementService.CreateExtendedField("Primanota", "Kontonr");
                    IOrCondition orCondition = this.statementService.CreateOrCondition();
                    ICompareElement kontonrcompare = kontonr.Compare(value1, CompareType.EndsWith);
                    IField gegenkonto = this.statementService.CreateExtendedField("Primanota", "Gegenkonto");
                    ICompareElement gegenkontocompare = gegenkonto.Compare(value1, CompareType.EndsWith);
                    orCondition.Add(kontonrcompare.Or(gegenkontocompare));
                    filter.And.Add(kontonrcompare.Or(gegenkontocompare));
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Habenkonto:
                    // HK is compared by suffix with the case- and accent-sensitive collation, like
                    // the voucher fields.
                    ICompareElement compareElementHabenkonto = this.statementService.CreateCompareElement(statementService.CreateExtendedField("Primanota", "HK"), value1, CompareType.EndsWith);
                    compareElementHabenkonto.Collate = "Latin1_General_CS_AS";
                    filter.And.Add(compareElementHabenkonto);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kontonummer:
                    // A plain suffix match of value1 on Kontonr, with no trimming or collation.
                    filter.And.Compare("Primanota", "Kontonr", value1, CompareType.EndsWith);
                    break;
                // The Kost1 criterion uses the Stueck helper and Kost2 uses the Gewicht helper.
                // Kost_Menge1 and Kost_Menge2 use the Kost1 and Kost2 helpers, and Kost_Menge3
                // uses the Menge1 helper, so the criterion name and the column differ.
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kost1:
                    this.SetSuchKriterienInFilterStueck(ref filter, ref value1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kost2:
                    this.SetSuchKriterienInFilterGewicht(ref filter, ref value1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kost_Menge1:
                    this.SetSuchKriterienInFilterKost1(ref filter, ref value1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kost_Menge2:
                    this.SetSuchKriterienInFilterKost2(ref filter, ref value1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Kost_Menge3:
                    // As with DevisenKonto, a lone "%" skips the filter. An empty string is
                    // handled inside the helper as an is-null test.
                    if (value1 == "%")
                    {
                        break;
                    }

                    this.SetSuchKriterienInFilterKostMenge(ref filter, ref value1);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Skonto:
                    // An empty Skonto value searches for the text "0.00" as a suffix instead of
                    // dropping the criterion.
                    if (value1.Length == 0)
                    {
                        filter.And.Compare("Primanota", "Skonto", "0.00", CompareType.EndsWith);
                    }
                    else
                    {
                        filter.And.Compare("Primanota", "Skonto", value1, CompareType.EndsWith);
                    }

                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.UmsatzKonto:
                    // The coalesced UmsatzSH expression is compared to value1 by suffix, so a row
                    // whose UmsatzSH is null matches an input of "S".
                    filter.And.Compare(ifield, value1, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.Umsatz:
                    // The amount is matched as text by suffix. Example: "50" matches any amount
                    // whose text ends in 50.
                    filter.And.Compare("Primanota", "Umsatz", value1, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.UmsatzKonto_H:
                    // value1 is matched against Umsatz and value2 against the coalesced UmsatzSH,
                    // and both must hold.
                    filter.And.Compare("Primanota", "Umsatz", value1, CompareType.EndsWith);
                    filter.And.Compare(ifield, value2, CompareType.EndsWith);
                    break;
                case Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Suchkriterien.SachverhaltSchlussel:
                    // The SachverhaltSchlussel criterion filters column WKZ by suffix.
                    filter.And.Compare("Primanota", "WKZ", value1, CompareType.EndsWith);
                    break;
                // Any other criterion adds nothing, so the search then relies only on the batch,
                // range and status conditions.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the SUCH kriterien inFilter stueck.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="value">The value.</param>
        private void SetSuchKriterienInFilterStueck(ref IFilter filter, ref string value)
        {
            // An empty value becomes an is-null test on Stueck with false as its second argument.
            // A non-empty value is matched as a suffix. A null value throws on Length.
            if (value.Length == 0)
            {
                IField kost1 = this.statementService.CreateExtendedField("Primanota", "Stueck");
                IIsNullCondition kost1IsNullCondition = this.statementService.CreateIsNullCondition(kost1, false);
                filter.And.Add(kost1IsNullCondition);
            }
            else
            {
                ////vorher vom Oracle nicht ausgewertet, jetzt macht es der Compare element automatisch
                filter.And.Compare("Primanota", "Stueck", value, CompareType.EndsWith);
            }
        }

        /// <summary>
        /// Sets the such kriterien in filter gewicht.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="value">The value.</param>
        private void SetSuchKriterienInFilterGewicht(ref IFilter filter, ref string value)
        {
            // Same pattern on column Gewicht: an empty value gives the is-null test with false,
            // anything else a suffix compare.
            if (value.Length == 0)
            {
                IField kost2 = this.statementService.CreateExtendedField("Primanota", "Gewicht");
                IIsNullCondition kost2IsNullCondition = this.statementService.CreateIsNullCondition(kost2, false);
                filter.And.Add(kost2IsNullCondition);
            }
            else
            {
                ////vorher vom Oracle nicht ausgewertet, jetzt macht es der Compare element automatisch
                filter.And.Compare("Primanota", "Gewicht", value, CompareType.EndsWith);
            }
        }

        /// <summary>
        /// Sets the SUCH kriterien in filter kost menge.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="value">The value.</param>
        private void SetSuchKriterienInFilterKostMenge(ref IFilter filter, ref string value)
        {
            // Same pattern on column Menge1, which the Kost_Menge3 criterion reaches after its "%"
            // check.
            if (value.Length == 0)
            {
                IField kostMenge1 = this.statementService.CreateExtendedField("Primanota", "Menge1");
                IIsNullCondition kostMenge1IsNullCondition = this.statementService.CreateIsNullCondition(kostMenge1, false);
                filter.And.Add(kostMenge1IsNullCondition);
            }
            else
            {
                ////vorher vom Oracle nicht ausgewertet, jetzt macht es der Compare element automatisch
                filter.And.Compare("Primanota", "Menge1", value, CompareType.EndsWith);
            }
        }

        /// <summary>
        /// Sets the SUCH kriterien in filter kost2.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="value">The value.</param>
        private void SetSuchKriterienInFilterKost2(ref IFilter filter, ref string value)
        {
            // Kost2 is wrapped in coalesce with an empty string and then in ltrim, so a null
            // column compares as empty text and leading blanks are ignored.
            IField kost2 = this.statementService.CreateExtendedField("Primanota", "Kost2");
            IForSelect coalesceKost2 = statementService.CreateCustomFunction("coalesce", string.Empty, kost2, string.Empty);
            IForSelect ltrimKost2 = this.statementService.CreateCustomFunction("ltrim", string.Empty, coalesceKost2);
            // This helper has no branch for an empty value, so the suffix compare is always added
            // with the value as given. The collation is case- and accent-sensitive.
            ICompareElement compareElementKost2 = this.statementService.CreateCompareElement(ltrimKost2, value, CompareType.EndsWith);
            compareElementKost2.Collate = "Latin1_General_CS_AS";
            filter.And.Add(compareElementKost2);
        }

        /// <summary>
        /// Sets the SUCH kriterien in filter kost1.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="value">The value.</param>
        private void SetSuchKriterienInFilterKost1(ref IFilter filter, ref string value)
        {
            // Same coalesce and ltrim chain as the Kost2 helper, applied to column Kost1, with the
            // same collation and no empty-value branch.
            IField kost1 = this.statementService.CreateExtendedField("Primanota", "Kost1");
            IForSelect coalesceKost1 = statementService.CreateCustomFunction("coalesce", string.Empty, kost1, string.Empty);
            IForSelect ltrimKost1 = this.statementService.CreateCustomFunction("ltrim", string.Empty, coalesceKost1);
            ICompareElement compareElementKost1 = this.statementService.CreateCompareElement(ltrimKost1, value, CompareType.EndsWith);
            compareElementKost1.Collate = "Latin1_General_CS_AS";
            filter.And.Add(compareElementKost1);
        }

        /// <summary>
        /// Restore deleted Belege.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="param">The parameters.</param>
        /// <returns>Der ServiceResultErrorRefreshInfo result.</returns>
        internal ServiceResultErrorContainerRefreshInfoBase RestoreDeletedBelege(Context context, RestoreBelegeParams param)
        {
            // The result starts without refresh data. If the procedure is skipped, the caller gets
            // this empty result back.
            ServiceResultErrorContainerRefreshInfoBase result = new ServiceResultErrorContainerRefreshInfoBase(this.validationManager);

            // A Belegidentifikator of zero or less skips the restore completely, and no database
            // call is made.
            if (param.Belegidentifikator > 0)
            {
                // All restore work happens in the stored procedure. Batch id, voucher id,
                // BelegIdForPrimaZaehler, DelVersion and PrimaZaehlerDelta are passed under the
                // parameter names listed in the call.
                this.dataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_Fibu_RestoreDeletedBelege_Main", "StapelId", param.Stapelidentifikator, "BelegId", param.Belegidentifikator, "BelegIdPrima", param.BelegIdForPrimaZaehler, "DelVersion", param.DelVersion, "PrimaDelta", param.PrimaZaehlerDelta);
                // These steps run only after the procedure returned without throwing. The current
                // temporal data version is stored first, then the batch id is recorded in the
                // movement data part of the refresh info, so clients can tell which batch changed.
                result.RefreshInfo[context].TemporalDataVersion.Set(this.dataAccessService.GetTemporalDataVersionForRefreshInfo(context));
                result.RefreshInfo[context].Bewegungsdaten.StapelIds.Add(param.Stapelidentifikator);
            }

            return result;
        }

        /// <summary>
        /// Gets the Belegidentifikator for the Beleg with a higher Belege-Group number.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="stapelID">The ID of the Stapel the Belege-Groups belong to.</param>
        /// <param name="currentBelegGruppenzaehler">The Belege-Group number where to start the search.</param>
        /// <returns>The result container with the Belegidentifikator.</returns>
        internal ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfNextBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler)
        {
            // Reads at most one Beleggruppe row: the row of the batch with the smallest counter
            // greater than the current one. The GreaterThan filter, ascending sort and Top 1 give
            // that row.
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleggruppe", "Beleggruppe");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleggruppe", "Stapelidentifikator", stapelID, CompareType.EqualTo);
            // Example: groups with counters 1, 3 and 7 and a current value of 3 return 7. A
            // current value of 7 matches nothing.
            filter.And.Compare("Beleggruppe", "Beleggruppenzaehler", currentBelegGruppenzaehler, CompareType.GreaterThan);

            IExtendedField field = this.statementService.CreateExtendedField("Beleggruppe", "Beleggruppenzaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Ascending));
            selectStatement.Where.And.Add(filter);

            IBeleggruppeList result = this.dataAccessService.Read<IBeleggruppeList>(context, selectStatement);

            // Because of Top 1 the count is 0 or 1. With zero rows the result is built without a
            // value.
            if (result.Count == 1)
            {
                return new ServiceResultValueBase<short?>(result[0].Beleggruppenzaehler);
            }

            return new ServiceResultValueBase<short?>();
        }

        /// <summary>
        /// Gets the Belegidentifikator for the Beleg with a lower Belege-Group number.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="stapelID">The ID of the Stapel the Belege-Groups belong to.</param>
        /// <param name="currentBelegGruppenzaehler">The Belege-Group number where to start the search.</param>
        /// <returns>The result container with the Belegidentifikator.</returns>
        internal ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfPrevBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler)
        {
            // Mirror of the next-group lookup: LessThan with a descending sort picks the largest
            // smaller counter.
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleggruppe", "Beleggruppe");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleggruppe", "Stapelidentifikator", stapelID, CompareType.EqualTo);
            // Example: with counters 1, 3 and 7, a current value of 3 returns 1, and a current
            // value of 1 finds no row.
            filter.And.Compare("Beleggruppe", "Beleggruppenzaehler", currentBelegGruppenzaehler, CompareType.LessThan);

            IExtendedField field = this.statementService.CreateExtendedField("Beleggruppe", "Beleggruppenzaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Descending));
            selectStatement.Where.And.Add(filter);

            IBeleggruppeList result = this.dataAccessService.Read<IBeleggruppeList>(context, selectStatement);

            if (result.Count == 1)
            {
                return new ServiceResultValueBase<short?>(result[0].Beleggruppenzaehler);
            }

            return new ServiceResultValueBase<short?>();
        }

        /// <summary>
        /// Gets the BelegKey of the first Beleg element in the Beleg-Group regarding Primanotazaehler.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="stapelID">The ID of the stapel where to search.</param>
        /// <param name="belegGruppenzaehler">The Belege-Group number.</param>
        /// <returns>The result container for the BelegKey.</returns>
        internal ServiceResultValueBase<BelegKey> GetFirstBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler)
        {
            // Returns the voucher with the lowest Primanotazaehler in the group, using an
            // ascending sort and Top 1.
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", stapelID, CompareType.EqualTo);
            filter.And.Compare("Beleg", "Beleggruppenzaehler", belegGruppenzaehler, CompareType.EqualTo);

            IExtendedField field = this.statementService.CreateExtendedField("Beleg", "Primanotazaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Ascending));
            selectStatement.Where.And.Add(filter);

            IBelegList result = this.dataAccessService.Read<IBelegList>(context, selectStatement);

            // An empty or unknown group yields a result without a key. A found row is reduced to
            // its batch id and voucher id.
            if (result.Count == 1)
            {
                return new ServiceResultValueBase<BelegKey>(new BelegKey(result[0].Stapelidentifikator, result[0].Belegidentifikator));
            }

            return new ServiceResultValueBase<BelegKey>();
        }

        /// <summary>
        /// Gets the BelegKey of the last Beleg element in the Beleg-Group regarding Primanotazaehler.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="stapelID">The ID of the stapel where to search.</param>
        /// <param name="belegGruppenzaehler">The Belege-Group number.</param>
        /// <returns>The result container for the BelegKey.</returns>
        internal ServiceResultValueBase<BelegKey> GetLastBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler)
        {
            // The same query as GetFirstBelegInBeleggruppe with a descending sort, so the voucher
            // with the highest Primanotazaehler in the group is returned.
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", stapelID, CompareType.EqualTo);
            filter.And.Compare("Beleg", "Beleggruppenzaehler", belegGruppenzaehler, CompareType.EqualTo);

            IExtendedField field = this.statementService.CreateExtendedField("Beleg", "Primanotazaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Descending));
            selectStatement.Where.And.Add(filter);

            IBelegList result = this.dataAccessService.Read<IBelegList>(context, selectStatement);

            if (result.Count == 1)
            {
                return new ServiceResultValueBase<BelegKey>(new BelegKey(result[0].Stapelidentifikator, result[0].Belegidentifikator));
            }

            return new ServiceResultValueBase<BelegKey>();
        }

        /// <summary>
        /// Gets the BelegKey of the next Beleg regarding the Primanotazaehler of the Belegsatzes.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="belegKey">The BelegKey of the Beleg where to search.</param>
        /// <returns>Das BelegKey result container.</returns>
        internal ServiceResultValueBase<BelegKey> GetNextBeleg(Context context, BelegKey belegKey)
        {
            // Works in two reads. The inner statement looks up the Primanotazaehler of the given
            // voucher, then the outer statement takes the first voucher of the same batch with a
            // higher counter.
            IFilter filter;
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);

            // The inner statement selects only the Primanotazaehler field of the voucher matched
            // by both keys of belegKey.
            IExtendedSelectStatement selectStatementInner = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSourceInner = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatementInner.Top = 1;
            selectStatementInner.SelectFields.Add(dataSourceInner.CreateFieldFromProperty("Primanotazaehler", "Primanotazaehler"));

            selectStatementInner.From = dataSourceInner;

            IFilter filterInner = this.statementService.CreateFilter();
            filterInner.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);
            filterInner.And.Compare("Beleg", "Belegidentifikator", belegKey.Belegidentifikator, CompareType.EqualTo);

            selectStatementInner.Where.And.Add(filterInner);

            // If the given voucher does not exist, or the read returns null, the method returns a
            // result without a key and the second query never runs.
            IBelegList result = this.dataAccessService.Read<IBelegList>(context, selectStatementInner);

            int primanotazaehler = int.MaxValue;
            if (result != null && result.Count == 1)
            {
                primanotazaehler = result[0].Primanotazaehler;
            }
            else
            {
                return new ServiceResultValueBase<BelegKey>();
            }

            // Example: counters 10, 20 and 30 with the current voucher at 20 return the voucher at
            // 30. At 30 no row remains and the result has no key. Only the batch limits the
            // search; group boundaries are ignored.
            filter.And.Compare("Beleg", "Primanotazaehler", primanotazaehler, CompareType.GreaterThan);

            selectStatement.Where.And.Add(filter);

            IExtendedField field = this.statementService.CreateExtendedField("Beleg", "Primanotazaehler");
            // The ascending sort together with Top 1 makes the nearest higher counter win, even
            // when there are gaps in the numbering.
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Ascending));

            result = this.dataAccessService.Read<IBelegList>(context, selectStatement);

            if (result.Count == 1)
            {
                return new ServiceResultValueBase<BelegKey>(new BelegKey(result[0].Stapelidentifikator, result[0].Belegidentifikator));
            }

            return new ServiceResultValueBase<BelegKey>();
        }

        /// <summary>
        /// Gets the BelegKey of the previous Beleg regarding the Primanotazaehler of the Belegsatzes.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="belegKey">The BelegKey of the Beleg where to search.</param>
        /// <returns>Das BelegKey result container.</returns>
        internal ServiceResultValueBase<BelegKey> GetPrevBeleg(Context context, BelegKey belegKey)
        {
            // Mirror of GetNextBeleg: the same lookup of the current counter, then LessThan with a
            // descending order. Example: among 10, 20 and 30, a current voucher at 20 returns the
            // voucher at 10.
            IFilter filter;
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);

            IExtendedSelectStatement selectStatementInner = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSourceInner = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatementInner.Top = 1;
            selectStatementInner.SelectFields.Add(dataSourceInner.CreateFieldFromProperty("Primanotazaehler", "Primanotazaehler"));

            selectStatementInner.From = dataSourceInner;

            IFilter filterInner = this.statementService.CreateFilter();
            filterInner.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);
            filterInner.And.Compare("Beleg", "Belegidentifikator", belegKey.Belegidentifikator, CompareType.EqualTo);

            selectStatementInner.Where.And.Add(filterInner);

            // An unknown voucher ends the search with an empty result, as in GetNextBeleg.
            IBelegList result = this.dataAccessService.Read<IBelegList>(context, selectStatementInner);

            int primanotazaehler = int.MaxValue;
            if (result != null && result.Count == 1)
            {
                primanotazaehler = result[0].Primanotazaehler;
            }
            else
            {
                return new ServiceResultValueBase<BelegKey>();
            }

            // Only vouchers of the same batch with a lower counter are candidates, and the nearest
            // one is taken.
            filter.And.Compare("Beleg", "Primanotazaehler", primanotazaehler, CompareType.LessThan);

            selectStatement.Where.And.Add(filter);

            IExtendedField field = this.statementService.CreateExtendedField("Beleg", "Primanotazaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Descending));

            result = this.dataAccessService.Read<IBelegList>(context, selectStatement);

            if (result.Count == 1)
            {
                return new ServiceResultValueBase<BelegKey>(new BelegKey(result[0].Stapelidentifikator, result[0].Belegidentifikator));
            }

            return new ServiceResultValueBase<BelegKey>();
        }

        /// <summary>
        /// Gets the BelegKey of the next Beleg with an unfinished status regarding the Primanotazaehler of the Belegsatzes.
        /// An unfinished status is either locked or changed. No way was provided to compare Enumeration Types with sqlstatmenet, so Shorts are used instead.
        /// </summary>
        /// <param name="context">The Context.</param>
        /// <param name="belegKey">The BelegKey of the Beleg where to search.</param>
        /// <returns>Das BelegKey result container.</returns>
        internal ServiceResultValueBase<BelegKey> FindNextIncompleteBeleg(Context context, BelegKey belegKey)
        {
            // Like GetNextBeleg, but the outer query also requires one of the three in-process
            // check statuses, so later vouchers that are not in process are skipped over.
            IFilter filter;
            IExtendedSelectStatement selectStatement = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSource = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatement.Top = 1;
            selectStatement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());
            selectStatement.From = dataSource;

            filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);

            IExtendedSelectStatement selectStatementInner = this.statementService.CreateExtendedSelectStatement();
            IExtendedDataSource dataSourceInner = this.statementService.CreateDataSourceFromMetaData("Beleg", "Beleg");

            selectStatementInner.Top = 1;
            selectStatementInner.SelectFields.Add(dataSourceInner.CreateFieldFromProperty("Primanotazaehler", "Primanotazaehler"));

            selectStatementInner.From = dataSourceInner;

            IFilter filterInner = this.statementService.CreateFilter();
            filterInner.And.Compare("Beleg", "Stapelidentifikator", belegKey.Stapelidentifikator, CompareType.EqualTo);
            filterInner.And.Compare("Beleg", "Belegidentifikator", belegKey.Belegidentifikator, CompareType.EqualTo);

            selectStatementInner.Where.And.Add(filterInner);

            // The current voucher's counter is looked up first. If that voucher is missing, the
            // result has no key.
            IBelegList result = this.dataAccessService.Read<IBelegList>(context, selectStatementInner);

            int primanotazaehler = int.MaxValue;
            if (result != null && result.Count == 1)
            {
                primanotazaehler = result[0].Primanotazaehler;
            }
            else
            {
                return new ServiceResultValueBase<BelegKey>();
            }

            // Only vouchers after the current one in the batch are searched. The search does not
            // wrap around to the start of the batch.
            filter.And.Compare("Beleg", "Primanotazaehler", primanotazaehler, CompareType.GreaterThan);

            selectStatement.Where.And.Add(filter);

            ////all unfinished belege have as Belegpruefstatus Locked(5), ChangedLocked(6), ChangedEntryLocked(7)
            filter = this.statementService.CreateFilter();
            // The status conditions form their own filter, which is added to the Where with And,
            // so it combines with the batch and counter filter and does not replace it.
            filter.And.Compare("Beleg", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGestartet, CompareType.EqualTo);
            filter.Or.Compare("Beleg", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGeaendert, CompareType.EqualTo);
            filter.Or.Compare("Beleg", "Belegpruefstatus", (short)Belegpruefstatus.InBelegverarbeitungGespeichert, CompareType.EqualTo);

            selectStatement.Where.And.Add(filter);

            IExtendedField field = this.statementService.CreateExtendedField("Beleg", "Primanotazaehler");
            selectStatement.SortFields.Add(field.AsSortField(SortOrder.Ascending));

            // Example: counters 10, 20, 30 and 40 where only 40 has an in-process status, with the
            // current voucher at 10, return the voucher at 40. If no later voucher is in process,
            // the result has no key.
            result = this.dataAccessService.Read<IBelegList>(context, selectStatement);

            if (result.Count == 1)
            {
                return new ServiceResultValueBase<BelegKey>(new BelegKey(result[0].Stapelidentifikator, result[0].Belegidentifikator));
            }

            return new ServiceResultValueBase<BelegKey>();
        }

        /// <summary>
        /// Ueberprueft und eine Prima buchung gefunden wird.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="stapelidentifikator">Der stapelidentifikator.</param>
        /// <returns>Die Prima buchung gefunden wird.</returns>
        internal ServiceResultValueBase<bool> StapelContainsVerarbeiteteBuchung(Context context, int stapelidentifikator)
        {
            // Counts the vouchers of the batch whose category is PrimacontaBuchung and whose check
            // status is Sammelstapel. All three conditions must hold for a voucher to count.
            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", stapelidentifikator, CompareType.EqualTo);
            filter.And.Compare("Beleg", "Belegkategorie", (short)Belegkategorie.PrimacontaBuchung, CompareType.EqualTo);
            filter.And.Compare("Beleg", "Belegpruefstatus", (short)Belegpruefstatus.Sammelstapel, CompareType.EqualTo);

            // Any count above zero sets Value to true, otherwise false, so an empty or unknown
            // batch reports false.
            result.Value = this.dataAccessService.Count<IBelegList>(context, filter) > 0;

            return result;
        }

        /// <summary>
        /// Ermittelt Anzahl der Belege.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="stapelidentifikator">Der Stapelidentifikator.</param>
        /// <returns>Anzahl der Belege.</returns>
        internal ServiceResultValueBase<int> GetAnzahlBelege(Context context, int stapelidentifikator)
        {
            // Counts every voucher of the batch regardless of status or category, so an unknown
            // batch id gives 0.
            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", stapelidentifikator, CompareType.EqualTo);

            int anzBelege = this.dataAccessService.Count<IBelegList>(context, filter);
            return new ServiceResultValueBase<int>(anzBelege);
        }
    }
}
