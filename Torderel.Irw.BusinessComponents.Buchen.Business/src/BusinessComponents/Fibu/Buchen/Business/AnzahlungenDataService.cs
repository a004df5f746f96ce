/*
 * Collects down-payment postings for one client over a range of fiscal years and returns them as
 * one list of result rows. The public method turns each fiscal year in the range into its own
 * context and runs the per-year query. The per-year query asks the account-sheet service for
 * postings, filtered by account, document categories and additional-information conditions. It
 * then drops postings on the wrong debit/credit side, loads the additional information for the
 * remaining documents and removes postings whose type was not requested. The survivors are copied
 * into rows that also carry the order number and type parsed from the additional information.
 * Postings and additional information are always matched by the pair of batch id and document id,
 * and any exception is traced and turned into a null result instead of being thrown.
 */
using System;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Kernkomponente Anzahlungen
    /// </summary>
    [Service(typeof(IAnzahlungenDataService), AddOnDemand = true)]
    public class AnzahlungenDataService : ServiceBase, IAnzahlungenDataService
    {
        /// <summary>
        /// The constructor does no work; the injected dependency properties are the only state, and
        /// every query relies on them being set before it is called.
        /// </summary>
        [InjectionConstructor]
        public AnzahlungenDataService()
        {   
        }


        #region Service-Dependencies

        /// <summary>
        /// Kontoblatt-Dienst
        /// </summary>
        [ServiceDependency(Type = typeof(IKontoblattBuchungService))]
        public IKontoblattBuchungService KtoblattBuchungsservice
        {
            get;
            set;
        }

        /// <summary>
        /// DataAccess-Dienst
        /// </summary>
        [ServiceDependency(Type = typeof(Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService))]
        public Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService DataAccessService
        {
            get;
            set;
        }

        /// <summary>
        /// Dienst zur Abfrage einer TMP Tabelle mit von Business erstellten SELECT-Statement
        /// </summary>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get;
            set;
        }

        /// <summary>
        /// Dienst für Belegkategorien-Informationen + Konfiguration
        /// </summary>
        [ServiceDependency(Type = typeof(IBelegkategorieService))]
        public IBelegkategorieService BelegkategorieService
        {
            get;
            set;
        }

        /// <summary>
        /// FilterContext-Dienst.
        /// </summary>
        [ServiceDependency(Type = typeof(IFilterContextService))]
        public IFilterContextService filterContextService
        {
            get;
            set;
        }

        /// <summary>
        /// Dienst zur Anzeige der BuchungsZusatzinformationen
        /// </summary>
        [ServiceDependency(Type = typeof(Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface.IZusatzInfosService))]
        public IZusatzInfosService ZiService
        {
            get;
            set;
        }

        /// <summary>
        /// Context-Dienst.
        /// </summary>
        [ServiceDependency(Type = typeof(IContextService))]
        public IContextService contextService
        {
            get;
            set;
        }

        #endregion

        #region IAnzahlungenDataService

        /// <summary>
        /// Holt die Anzahlungsbewegungen.
        /// </summary>
        /// <param name="context">Context mit Berater, Mandant und Wirtschaftsjahr</param>
        /// <param name="param">Konfigurationsparameter</param>
        /// <returns>ServiceResultValueBase mit Liste von IKontoblattBewegungAnzahlungen</returns>
        public ServiceResultValueBase<IKontoblattBewegungAnzahlungenList> GetAnzahlungsbewegungen(Context context, AnzahlungenKonfig param)
        {
            // The guards run inside the try block, so any exception they raise is traced below and
            // the caller receives null instead of an exception.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                // Both years must be non-zero and in order: a range of 2019 to 2021 passes, while
                // 2021 to 2019 is rejected.
                Guard.ArgumentMatchesCondition(param.WJVon != 0, "WJVon = 0");
                Guard.ArgumentMatchesCondition(param.WJBis != 0, "WJBis = 0");
                Guard.ArgumentMatchesCondition(param.WJVon <= param.WJBis, "WJVon > WJBis");

                // The contextService lookup returns one entry per fiscal year of the given
                // consultant and client within the requested range; the loop below queries each of
                // them separately.
                var bmjs = contextService.ReadBmjList(context.DatabaseInfo, new ContextServiceBmjReadParams(context.Consult, context.Client, param.WJVon, param.WJBis));
                var result = new KontoblattBewegungAnzahlungenList();
                foreach (var bmj in bmjs)
                {
                    // Each year needs its own context built from that entry's consultant, client
                    // and fiscal-year begin, because the per-year query and the WJ value of every
                    // row are taken from it.
                    var wjContext = contextService.CreateContextBmj(context.DatabaseInfo, bmj.BerNr, bmj.MandNr, bmj.WjBeg);

                    var bewWjresult = GetAnzahlungsbewegungenProWj(wjContext, param);

                    // The per-year result has no list when no posting survived the side filter, so
                    // only filled results are appended; rows keep the order in which the years
                    // were returned.
                    if (bewWjresult.Value != null)
                    {
                        foreach (var bew in bewWjresult.Value)
                        {
                            result.Add(bew);
                        }
                    }
                    wjContext = null;
                }
                var res = new ServiceResultValueBase<IKontoblattBewegungAnzahlungenList>(result);
                return res;
            }
            catch (Exception e)
            {
                // Returning null rather than an empty list means callers must check the result
                // itself before reading its value.
                ServerTrace(TraceCategories.Default, e);
                return null;
            }
        }

        #endregion


        /// <summary>
        /// Runs the whole pipeline for one fiscal year: fetch postings, filter by debit/credit
        /// side, fetch additional information for the kept documents, filter by posting type, then
        /// build result rows with GetBewegung.
        /// </summary>
        private ServiceResultValueBase<IKontoblattBewegungAnzahlungenList> GetAnzahlungsbewegungenProWj(Context contextwj, AnzahlungenKonfig param)
        {
            try
            {
                Guard.ArgumentNotNull(contextwj, "contextwj");
                Guard.ArgumentNotNull(param, "param");

                var bwResult = new ServiceResultValueBase<IKontoblattBewegungAnzahlungenList>();

                //Saldo- und Bewegungsreihe holen
                var belegKeyResult = new BelegKeyList();
                // The parameters already narrow the query on the server side by account, document
                // categories and, when requested, the down-payment additional-information
                // conditions; the filtering below works only on what comes back.
                var parameters = GetKontoblattParams(contextwj, param);  // parameter
                var bewegungResult = KtoblattBuchungsservice.Get<IKontoblattBewegungImExportList>(contextwj, parameters);

                // The list is walked backwards so that RemoveAt does not shift postings that have
                // not been checked yet.
                for (var i = (bewegungResult.Value).Count - 1; i >= 0; i--)
                {
                    var bew = (bewegungResult.Value)[i];
                    if (!IsSHKzValid(bew.EingegSollHabenKennz.Value, param))
                    {
                        (bewegungResult.Value).RemoveAt(i);
                        continue;
                    }

                    // Only postings that passed the side check contribute a key, so additional
                    // information is requested just for documents that can still appear in the
                    // result.
                    belegKeyResult.Add(new BelegKey(bew.Stapelidentifikator, bew.Belegidentifikator));
                }

                // Zusatzinfo filtern
                if (belegKeyResult.Count > 0)
                {
                    var ziParams = new ZusatzinformationParams();
                    ziParams.BelegKeys.AddRange(belegKeyResult);

                    var ziResult = ZiService.Get(contextwj, ziParams);

                    if (ziResult.Value.Count > 0)
                    {
                        // Zeilen löschen, wenn gesuchter Typ nicht darin vorkommt
                        if (param.BuchungstypenList != null && param.BuchungstypenList.Count > 0)
                        {
                            // The type filter is applied only when specific types were requested;
                            // an empty or null type list keeps all postings.
                            for (var j = (ziResult.Value.Count - 1); j >= 0; j--)
                            {
                                // falsche Beträge löschen
                                var zeile = (ziResult.Value)[j];
                                if (!IsTypValid(zeile.Zusatzattributinhalt, param))
                                {
                                    // A non-matching additional-information row removes every
                                    // posting with the same batch id and document id, not just one
                                    // of them.
                                    RemoveKontoBewegung(bewegungResult.Value, zeile.Stapelidentifikator, zeile.Belegidentifikator);
                                }

                            }
                        }
                    }

                    // The full additional-information list is passed on, since rows are matched to
                    // the remaining postings by their ids anyway.
                    bwResult = GetBewegung(bewegungResult.Value, ziResult.Value, contextwj);
                }

                return bwResult;
            }
            catch (Exception e)
            {
                ServerTrace(TraceCategories.Default, e);
                return null;
            }

        }

        /// <summary>
        /// Builds one result row per remaining posting, copying the posting fields one to one and
        /// adding the fiscal year from the context plus order number and type from the matching
        /// additional information.
        /// </summary>
        private ServiceResultValueBase<IKontoblattBewegungAnzahlungenList> GetBewegung(IKontoblattBewegungImExportList bewegungResult, IZusatzattributOhneTypList ziResult, Context context)
        {
            var bewList = new KontoblattBewegungAnzahlungenList();
            foreach (var iKbBew in bewegungResult)
            {
                var kboaResult = bewList.NewKontoblattBewegungAnzahlungen();

                kboaResult.Belegdatum = iKbBew.Belegdatum;
                kboaResult.Belegidentifikator = iKbBew.Belegidentifikator;
                kboaResult.Belegnummer = iKbBew.Belegnummer;
                kboaResult.Belegnummer2 = iKbBew.Belegnummer2;
                // Nullable numeric fields are mapped to zero when empty, so a posting without an
                // area number gets area 0.
                kboaResult.Bereichsnummer = iKbBew.Bereichsnummer != null ? (short)iKbBew.Bereichsnummer : (short)0;
                kboaResult.Buchungstyp = iKbBew.Buchungstyp;
                kboaResult.BuSchluessel = iKbBew.BuSchluessel;

                // The side indicator is only copied when present; otherwise the row keeps its
                // default value.
                if (iKbBew.EingegSollHabenKennz != null)
                    kboaResult.EingegSollHabenKennz = (char)iKbBew.EingegSollHabenKennz;

                kboaResult.EingegUmsatz = iKbBew.EingegUmsatz ?? 0;
                kboaResult.EuLand = iKbBew.EuLand;
                kboaResult.EuSteuersatz = iKbBew.EuSteuersatz ?? 0;
                kboaResult.EuUstidZiffernteil = iKbBew.EuUstidZiffernteil;
                kboaResult.Folgebuchungszaehler = iKbBew.Folgebuchungszaehler;
                kboaResult.Gegenkontonummer = iKbBew.Gegenkontonummer;
                kboaResult.Herkunftskennzeichen = iKbBew.Herkunftskennzeichen;
                kboaResult.KennzGeneralumkehr = iKbBew.KennzGeneralumkehr;
                kboaResult.Kontobewegungstyp = iKbBew.Kontobewegungstyp;
                kboaResult.Kontonummer = iKbBew.Kontonummer;
                kboaResult.Kontorolle = iKbBew.Kontorolle;
                kboaResult.Kost1Dispoart = iKbBew.Kost1Dispoart;
                kboaResult.Kost1Disponummer = iKbBew.Kost1Disponummer;
                kboaResult.Kost1Kostebene = iKbBew.Kost1Kostebene;
                kboaResult.Kost1Kostenstelle = iKbBew.Kost1Kostenstelle;
                kboaResult.Kost2Dispoart = iKbBew.Kost2Dispoart;
                kboaResult.Kost2Disponummer = iKbBew.Kost2Disponummer;
                kboaResult.Kost2Kostebene = iKbBew.Kost2Kostebene;
                kboaResult.Kost2Kostenstelle = iKbBew.Kost2Kostenstelle;
                kboaResult.Kost3Dispoart = iKbBew.Kost3Dispoart;
                kboaResult.Kost3Disponummer = iKbBew.Kost3Disponummer;
                kboaResult.Kost3Kostebene = iKbBew.Kost3Kostebene;
                kboaResult.Kost3Kostenstelle = iKbBew.Kost3Kostenstelle;
                kboaResult.Menge1Einheit = iKbBew.Menge1Einheit;
                kboaResult.Menge1Wert = iKbBew.Menge1Wert;
                kboaResult.Menge2Einheit = iKbBew.Menge2Einheit;
                kboaResult.Menge2Wert = iKbBew.Menge2Wert;
                kboaResult.Primanotazaehler = iKbBew.Primanotazaehler;
                kboaResult.Splittsatzzaehler = iKbBew.Splittsatzzaehler;
                kboaResult.Stapelidentifikator = iKbBew.Stapelidentifikator;
                kboaResult.Stapelnummer = iKbBew.Stapelnummer;
                kboaResult.Steuersatz = iKbBew.Steuersatz;
                kboaResult.Text = iKbBew.Text;
                kboaResult.Umrechnungskurs = iKbBew.Umrechnungskurs ?? 0;
                kboaResult.UmsatzHaben = iKbBew.UmsatzHaben;
                kboaResult.UmsatzSoll = iKbBew.UmsatzSoll;
                kboaResult.Waehrung = iKbBew.Waehrung;
                // The year comes from the per-year context, not from the posting, so rows from
                // different years can be told apart after the caller merges them.
                kboaResult.WJ = context.CalendarYearOfWjBegin;
                kboaResult.WjMonat = iKbBew.WjMonat;
                kboaResult.WjMonatsende = iKbBew.WjMonatsende;

                // Zusatzinfo auftrag und buchungstyp holen
                //Zusatzinfo finden
                var resultZi = GetZi(iKbBew.Stapelidentifikator, iKbBew.Belegidentifikator, ziResult);

                if (resultZi != null)
                {
                    // The content text is split into key/value pairs for the two names Auftrag and
                    // Typ; only these two keys are copied into the row and any other key is
                    // ignored.
                    var list = ZiConverterHelper.SplittToPairs(resultZi.Zusatzattributinhalt, new System.Collections.Generic.List<string> { "Auftrag", "Typ" });
                    foreach (var pair in list)
                    {
                        switch (pair.Key)
                        {
                            case "Auftrag":
                                kboaResult.Auftragsnummer = pair.Value;
                                break;
                            case "Typ":
                                kboaResult.BuchungstypAnzahlung = pair.Value;
                                break;
                            default:
                                break;
                        }
                    }
                }
                bewList.Add(kboaResult);
            }
            return new ServiceResultValueBase<IKontoblattBewegungAnzahlungenList>(bewList);
        }

        /// <summary>
        /// Returns the first additional-information row whose batch id and document id both match,
        /// or null when the list is null or nothing matches; the linear scan runs once per posting.
        /// </summary>
        private IZusatzattributOhneTyp GetZi(int stapelid, int belegid, IZusatzattributOhneTypList ziResult)
        {
            if (ziResult != null)
            {

                foreach (var ziResultRow in ziResult)
                {
                    if (ziResultRow.Stapelidentifikator == stapelid && ziResultRow.Belegidentifikator == belegid)
                    {
                        return ziResultRow;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Removes all postings carrying the given id pair, walking backwards so removals do not
        /// skip entries.
        /// </summary>
        private void RemoveKontoBewegung(IKontoblattBewegungImExportList iKontoblattBewegungList, int stapelid, int belegid)
        {
            for (var j = (iKontoblattBewegungList.Count - 1); j >= 0; j--)
            {
                var zeile = iKontoblattBewegungList[j];
                if (zeile.Stapelidentifikator == stapelid && zeile.Belegidentifikator == belegid)
                {
                    iKontoblattBewegungList.RemoveAt(j);
                }
            }
        }

        /// <summary>
        /// A row counts as valid when its content contains "Typ " followed by the short code of any
        /// requested type; for example a requested Anzahlungsgutschrift looks for the substring
        /// "Typ AG".
        /// </summary>
        private bool IsTypValid(string ziinhalt, AnzahlungenKonfig param)
        {
            var isValid = false;
            foreach (var item in param.BuchungstypenList)
            {
                if (ziinhalt.Contains("Typ " + GetType(item)))
                {
                    isValid = true;
                    break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Beide accepts both sides, SoIst accepts only the debit indicator and HabenHaben only the
        /// credit indicator; any other setting rejects the posting.
        /// </summary>
        private bool IsSHKzValid(char shk, AnzahlungenKonfig param)
        {
            if (param.SHKz == SHKennzeichen.Beide)
            {
                return true;
            }
            if (param.SHKz == SHKennzeichen.SoIst && shk == Buchungsdetail.SollhabenkennzeichenSollConst)
            {
                return true;
            }
            if (param.SHKz == SHKennzeichen.HabenHaben && shk == Buchungsdetail.SollhabenkennzeichenHabenConst)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the account-sheet query for one fiscal year: general area only, normal list type,
        /// the document categories of the account-sheet evaluation, and a fixed sort order.
        /// </summary>
        private KontoblattBuchungGetParameters GetKontoblattParams(Context context, AnzahlungenKonfig param)
        {
            var parameters = new KontoblattBuchungGetParameters();
            parameters.TimeOutInSeconds = 120;
            parameters.BereichInfo.Bereiche.Add(Bereich.Allgemein);
            parameters.ListInfo.ListType = ListType.Normal;
            parameters.BelegInfo.BelegKategorien.Add(AddBelegkategorien(context));
            // The sort by account, document date, batch id, journal counter and follow-up counter
            // decides the order of the rows within each year of the result.
            parameters.SortInfo.Fields.Add("Kontonummer");
            parameters.SortInfo.Fields.Add("Belegdatum");
            parameters.SortInfo.Fields.Add("Stapelidentifikator");
            parameters.SortInfo.Fields.Add("Primanotazaehler");
            parameters.SortInfo.Fields.Add("Folgebuchungszaehler");
            // A positive account number limits the query to that single account; zero or a
            // negative value leaves all accounts in.
            if (param.Kontonummer >0)
            {
                parameters.AccountInfo.Ranges.Add(new KontoBereich(param.Kontonummer));
            }
            // The additional-information conditions are only added when an order number or at
            // least one posting type was requested; otherwise postings are fetched without regard
            // to their additional information.
            if (!string.IsNullOrEmpty(param.Auftragsnummer) || (param.BuchungstypenList != null && param.BuchungstypenList.Count > 0))
            {
                IDataObject zusatzattribut = new ZusatzattributOhneTyp();
                // A temporary filter context is created on an additional-attribute object so that
                // the attribute name and attribute content can be used as filter fields.
                IFilterContext filter = filterContextService.CreateFilterContext(context, "TmpFilter", zusatzattribut, true).Value;
                ICustomFilterField field = filterContextService.CreateCustomFilterField(filter,
                    new ZusatzattributOhneTyp(), "ZusatzattributOhneTyp", "Zusatzattributname");
                ICustomFilterField field2 = filterContextService.CreateCustomFilterField(filter,
                    new ZusatzattributOhneTyp(), "ZusatzattributOhneTyp", "Zusatzattributinhalt");

                // The attribute name must equal D_ANZAHLUNG, which restricts the postings to those
                // carrying this additional-information entry.
                FilterFieldComparison fc = new FilterFieldComparison()
                {
                    CompareType = CompareType.Equal,
                    FilterField = field,
                    Value = "D_ANZAHLUNG"
                };
                parameters.AddZusatzInfoFieldComparison(fc);

                // The order number is matched inside the content text with surrounding wildcards:
                // order number 4711 gives the pattern %Auftrag "4711"%, which finds the quoted
                // value anywhere in the content.
                if (!string.IsNullOrEmpty(param.Auftragsnummer))
                {
                    //Like-Vergleich mit Auftrag
                    fc = new FilterFieldComparison()
                    {
                        CompareType = CompareType.Like,
                        FilterField = field2,
                        Value = "%Auftrag \"" + param.Auftragsnummer + "\"%"
                    };
                    parameters.AddZusatzInfoFieldComparison(fc);
                }

            }
            return parameters;
        }

        /// <summary>
        /// Maps each posting type to the two-letter code that IsTypValid looks for after "Typ " in
        /// the additional-information content.
        /// </summary>
        private string GetType(BuchungstypAnzahlungen bta)
        {
            switch (bta)
            {
                case BuchungstypAnzahlungen.Anzahlung:
                    return "AA";
                case BuchungstypAnzahlungen.Anzahlungsgutschrift:
                    return "AG";
                case BuchungstypAnzahlungen.Anzahlungsverbrauch:
                    return "AV";
                case BuchungstypAnzahlungen.Schlussrechnung_Gutschrift:
                    return "SG";
                case BuchungstypAnzahlungen.Schlussrechnung_Verrechnung:
                    return "SO";
                case BuchungstypAnzahlungen.Schlussrechnung_Rueckzahlung:
                    return "SR";
                case BuchungstypAnzahlungen.Schlussrechnung_Umbuchung:
                    return "SU";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Requests the document categories that apply to the account-sheet evaluation with normal
        /// posting results for the given context and returns the service's value.
        /// </summary>
        private BelegKategorieCollection AddBelegkategorien(Context context)
        {
            var paramBeleg = new BelegkategorieParams()
            {
                Auswertung = Auswertungsart.Kontoblatt,
                BuchungsergebnisTyp = BuchungsergebnisTyp.Normal,
            };
            return BelegkategorieService.GetBelegkategorien(context, paramBeleg).Value;
        }

    }
}
