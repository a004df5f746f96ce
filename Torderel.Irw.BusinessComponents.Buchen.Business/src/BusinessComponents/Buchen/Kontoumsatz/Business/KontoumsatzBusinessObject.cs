/*
 * Builds and runs queries over a bank's statement lines (BubiKontoauszug) and bank records
 * (BubiBank) through the injected statement and data access services. Get builds a filtered
 * select. Its sort order starts with BankID and booking date, is extended from the bank's own sort
 * key by AddBankSortFields, and ends with LfdNr. Balances are derived rather than stored per day.
 * GetBestandAtDate takes the bank's current balance from GetBanken and subtracts the summed
 * turnover from GetSummeEinzelumsatz for the lines from the date onward. The object holds no state
 * beyond the two services, so every call builds its statements afresh.
 */
#region Using Directives

using System;
using System.Linq;

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;

using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business;
using Torderel.Irw.Kernel;

#endregion

namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Business
{
    internal class KontoumsatzBusinessObject
    {
        #region Properties

        private IExtendedSqlStatementService statementService;

        private IDataAccessService dataAccess;

        #endregion

        /// <summary>
        /// Stores the services as given, with no null checks, so the caller must pass usable
        /// instances.
        /// </summary>
        public KontoumsatzBusinessObject(IDataAccessService dataAccess, IExtendedSqlStatementService statementService)
        {
            this.dataAccess = dataAccess;
            this.statementService = statementService;
        }

        public IBubiKontoauszugList Get(IContext context, KontoumsatzParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            DateTime dateFrom = param.DateFrom;
            DateTime dateTo = param.DateTo;

            var ifilter = statementService.CreateFilter();
            ifilter.And.Compare("BubiKontoauszug", "BankID", param.BankAccount);

            // A bound is applied only when it differs from the extreme DateTime value on its side,
            // so a MinValue start or a MaxValue end leaves that side of the range open.
            if (dateFrom > DateTime.MinValue)
            {
                ifilter.And.Compare("BubiKontoauszug", "BuchungsDatum", param.DateFrom, CompareType.GreaterOrEqual);
            }
            if (dateTo < DateTime.MaxValue)
            {
                ifilter.And.Compare("BubiKontoauszug", "BuchungsDatum", param.DateTo, CompareType.LessOrEqual);
            }

            // Reads every field of BubiKontoauszug, restricted by the bank and date filter built
            // above.
            var statement = statementService.CreateExtendedSelectStatement();
            var dataSource = statementService.CreateExtendedDataSource("BubiKontoauszug", string.Empty);

            statement.From = dataSource;
            statement.Where.And.Add(ifilter);
            statement.SelectFields.Add(dataSource.CreateCompleteFieldCollection());

            // The sort fields are added in order of precedence: BankID, booking date, the
            // bank-specific criteria, and finally LfdNr as the last tie-breaker.
            statement.SortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "BankID").AsSortField());
            statement.SortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "BuchungsDatum").AsSortField());

            AddBankSortFields(context, param.BankAccount, statement.SortFields);

            statement.SortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "LfdNr").AsSortField());

            // SmartList reads through ReadSmartList and any other ListType through Read, and both
            // use the same statement.
            if (param.ListType == ListType.SmartList)
            {
                return dataAccess.ReadSmartList<IBubiKontoauszugList>(context, statement);
            }

            return dataAccess.Read<IBubiKontoauszugList>(context, statement);
        }

        /// <summary>
        /// Fügt die Sortierfelder gemäß dem Sortierschlüssel der Bank hinzu.
        /// </summary>
        private void AddBankSortFields(IContext context, int bankId, ISortFieldCollection sortFields)
        {
            // Looks up the bank by its ID, because the sort key comes from that bank's
            // Sortierschluessel.
            var ifilter = statementService.CreateFilter();
            ifilter.And.Compare("BubiBank", "BankID", bankId);

            IBubiBankList bankList = dataAccess.ReadSmartList<IBubiBankList>(context, ifilter);

            // Without exactly one matching bank no bank-specific fields are added, so the ordering
            // stays BankID, date and LfdNr.
            if (bankList.Count != 1)
            {
                return;
            }

            string sortierSchluessel = bankList[0].Sortierschluessel;
            // Flags indexed by criterion digit record which criteria have already been added, and
            // only indexes 1 to 7 are ever set.
            bool[] sortFieldsExists = new bool[10];

            for (int i = 0; i < 10; i++)
            {
                sortFieldsExists[i] = false;
            }

            // Each character of the key is one criterion, applied in the order it appears, so
            // earlier characters sort with higher precedence. Example: the key "3150" adds Umsatz,
            // then VorzeichenUmsatz ascending, then ValutaDatum, and the '0' adds nothing.
            for (int sortKeyLength = 0; sortKeyLength < sortierSchluessel.Length; sortKeyLength++)
            {
                switch (sortierSchluessel[sortKeyLength])
                {
                    case '0':// kein Sortierkriterium
                        break;

                    case '1':// nach Vorzeichen des Umsatzes
                        // '1' and '2' both sort on VorzeichenUmsatz, so whichever appears first is
                        // used and the other only traces a warning. For example, "12" gives
                        // ascending sign order.
                        if (sortFieldsExists[1] || sortFieldsExists[2])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[1] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "VorzeichenUmsatz").AsSortField());
                        }

                        break;

                    case '2':// nach Vorzeichen des Umsatzes - absteigend
                        if (sortFieldsExists[1] || sortFieldsExists[2])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[2] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "VorzeichenUmsatz").AsSortField(SortOrder.Desc));
                        }

                        break;

                    case '3': // nach Umsatzbetrag
                        // A repeated digit is never added twice, and the warning records the whole
                        // key and the character's position.
                        if (sortFieldsExists[3])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[3] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "Umsatz").AsSortField());
                        }

                        break;

                    case '4':// nach absolutem Umsatzbetrag
                        if (sortFieldsExists[4])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[4] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "AbsolutUmsatz").AsSortField());
                        }

                        break;

                    case '5':// nach Valutadatum
                        if (sortFieldsExists[5])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[5] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "ValutaDatum").AsSortField());
                        }

                        break;

                    case '6':// nach Prima-Nummer
                        if (sortFieldsExists[6])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[6] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "PrimanotenNr").AsSortField());
                        }

                        break;

                    case '7': //  nach Buchungsschlüssel

                        if (sortFieldsExists[7])
                        {
                            Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        }
                        else
                        {
                            sortFieldsExists[7] = true;
                            sortFields.Add(statementService.CreateExtendedField("BubiKontoauszug", "Buchungsschluessel").AsSortField());
                        }

                        break;

                    // Any character other than '0' to '7' is skipped with a warning, and the query
                    // still runs.
                    default:
                        Tracer.Warning(TraceCategories.Default, "AddBankSortFields {0}, {1}", sortierSchluessel, sortKeyLength);
                        break;
                }
            }
        }

        /// <summary>
        /// A BankAccount of 0 applies no filter, so every bank is read, and otherwise only the
        /// matching bank is returned.
        /// </summary>
        internal IBubiBankList GetBanken(Context context, BankParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            var ifilter = statementService.CreateFilter();
            if (param.BankAccount != 0)
            {
                ifilter.And.Compare("BubiBank", "BankID", param.BankAccount);
            }

            return dataAccess.Read<IBubiBankList>(context, ifilter);
        }
        /// <summary>
        /// Counts all statement lines of the bank regardless of their booking date.
        /// </summary>
        internal int Count(Context context, int bankID)
        {
            var filter = statementService.CreateFilter();
            filter.And.Compare("BubiKontoauszug", "BankID", bankID);

            return dataAccess.Count<IBubiKontoauszugList>(context, filter);
        }

        /// <summary>
        /// The opening balance includes the date's own lines in the subtracted sum, which yields
        /// the balance before any posting on that date.
        /// </summary>
        internal decimal GetAnfangsbestand(Context context, Int32 bankID, DateTime buchungsDatum)
        {
            return GetBestandAtDate(context, bankID, buchungsDatum, true);
        }
        /// <summary>
        /// The closing balance subtracts only lines after the date, so the date's own postings stay
        /// in the result.
        /// </summary>
        internal decimal GetEndbestand(Context context, Int32 bankID, DateTime buchungsDatum)
        {
            return GetBestandAtDate(context, bankID, buchungsDatum, false);
        }

        /// <summary>
        /// Works backward from the current balance. Example: with AktuellerBestand 1000, +50 booked
        /// on the date and +200 later, the opening balance is 1000 - 250 = 750 and the closing
        /// balance is 1000 - 200 = 800.
        /// </summary>
        private decimal GetBestandAtDate(Context context, Int32 bankID, DateTime buchungsDatum, bool includeBuchungsdatum)
        {
            // Summe der Einzelumsatzbeträge ab dem gegebenen Buchungsdatum (einschliesslich oder danach)
            decimal sumAllEinzelUmsatz = GetSummeEinzelumsatz(context, bankID, buchungsDatum, includeBuchungsdatum);
            // Aktueller Gesamtbestand aus der Datenbank holen
            var banken = GetBanken(context, new BankParams() { BankAccount = bankID });

            // A missing bank or an empty AktuellerBestand counts as 0, and the result is then just
            // the negated turnover sum.
            decimal aktuellerbestand = 0;
            if (banken != null && banken.Count > 0 && banken[0].AktuellerBestand.HasValue)
            {
                aktuellerbestand = banken[0].AktuellerBestand.Value;
            }

            return aktuellerbestand - sumAllEinzelUmsatz;
        }

        private decimal GetSummeEinzelumsatz(Context context, Int32 bankID, DateTime buchungsDatum, bool includeBuchungsdatum)
        {
            var ifilter = this.statementService.CreateFilter();
            ifilter.And.Compare("BubiKontoauszug", "BankID", bankID);
            // The opening balance uses greater-or-equal and the closing balance uses strictly
            // greater, and this is the only difference between the two.
            ifilter.And.Compare("BubiKontoauszug", "BuchungsDatum", buchungsDatum, includeBuchungsdatum ? CompareType.GreaterOrEqual : CompareType.Greater);

            ISelectStatement statement = this.statementService.CreateSelectStatement();
            statement.From = this.statementService.CreateExtendedDataSource("BubiKontoauszug", "BubiKontoauszug");
            statement.Where.Add(ifilter);
            // Sums one statement-line field under the alias Umsatz.
            statement.SelectFields.AddSumAggregat(statementService.CreateExtendedField("BubiKontoauszug", 11), "Umsatz");

            object value = this.dataAccess.ExecuteScalar(context, statement);
            // Anything other than a decimal yields 0, including null or a database null when no
            // line matches.
            if (value == null || !(value is decimal))
            {
                return 0;
            }

            return (decimal)value;
        }
    }
}
