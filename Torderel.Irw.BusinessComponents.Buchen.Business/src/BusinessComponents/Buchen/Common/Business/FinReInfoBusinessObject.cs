/*
 * Adds the D_Finanzrechnung additional attribute (ZI) to the documents of a posting batch, tying
 * each payment to a cash-flow account, and answers related lookups for callers. Account types come
 * from a lazily cached FiReKontotyp range table and cash-flow accounts from FiReZuordnungKonto.
 * Invoice data comes from open-item movements, and an invoice account from an earlier booking year
 * is first carried through the cached account transfers of later years. GetFinReZIs on a transfer
 * batch is the main path: it copies the batch, leaves documents before the usage cut-off alone,
 * and for every other document picks an account-type branch. That branch writes the ZI, splits a
 * wage payment across cost centres, or adds validation messages and dialog hints to the shared
 * error container. The caches are not keyed by context, so values read on the first call are
 * reused for every later context until Dispose clears the type table and usage value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
    using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// Business Objekt für die FinanzRechnung
    /// </summary>
    internal class FinReInfoBusinessObject
    {
        private readonly IDataAccessService dataAccessService;
        private readonly IExtendedSqlStatementService statementService;
        private readonly IValidationManager validationManager;
        private readonly IKontoblattBuchungService kontoblattBuchungService;
        private readonly IBelegkategorieService belegkategorieService;
        private readonly IMdtDatenService mandDatenService;
        private readonly IBuchungsmaschineService buchungsmaschineService;
        /// <summary>
        /// Used to step to the previous or following fiscal year's context, both when walking the
        /// account transfers and when a wage reference month points outside the current year.
        /// </summary>
        private IContextService contextService;
        /// <summary>
        /// Source of the transfer groups and their source-to-target account pairs; it is used only
        /// while InitUeberleitungenCache fills Ueberleitungen.
        /// </summary>
        private readonly IUeberLeitungService kutUeberLeitungService;
        /// <summary>
        /// Range table of account types. It is loaded on the first lookup by GetFinReKontoTyp,
        /// GetKonto or ExistFinanzrechnungstabellen and reused for every later call, whatever
        /// context is passed. Dispose releases it, so the next lookup reads it again.
        /// </summary>
        private IFiReKontotypList fiReKontotypListCache;
        /// <summary>
        /// Usage setting from the general mandate data. It is null until read and 0 when the
        /// mandate row has no value. It stays null when no mandate row exists, and then every usage
        /// check reads the mandate data again.
        /// </summary>
        private short? nutzungFinanzrechnung;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FinReInfoBusinessObject"/> Klasse.
        /// </summary>
        /// <param name="dataAccessService">Der dataAccessService.</param>
        /// <param name="statementService">Der statementService.</param>
        /// <param name="validationManager">Der validationManager.</param>
        /// <param name="kontoblattBuchungService">Der kontoblattBuchungService.</param>
        /// <param name="belegkategorieService">Der belegkategorieService</param>
        /// <param name="buchungsmaschineService"></param>
        /// <param name="mandDatenService">Der mandDatenService</param>
        /// <param name="contextService">Der contextService</param>
        /// <param name="kutUeberLeitungService">Der kutUeberLeitungService</param>
        public FinReInfoBusinessObject(
            IDataAccessService dataAccessService,
            IExtendedSqlStatementService statementService,
            IValidationManager validationManager,
            IKontoblattBuchungService kontoblattBuchungService,
            IBelegkategorieService belegkategorieService,
            IBuchungsmaschineService buchungsmaschineService,
            IMdtDatenService mandDatenService,
            IContextService contextService,
            IUeberLeitungService kutUeberLeitungService)
        {
            // All nine dependencies are checked through Guard before any field is assigned, so a
            // null dependency stops construction before the instance holds any of them.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(validationManager, "validationManager");
            Guard.ArgumentNotNull(kontoblattBuchungService, "kontoblattBuchungService");
            Guard.ArgumentNotNull(belegkategorieService, "belegkategorieService");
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

        /// <summary>
        /// Daten aus dem Cache lesen.
        /// Gibt es eine Nutzung für den Mandanten
        /// </summary>
        /// <param name="context">Der context.</param>
        /// <returns></returns>
        private IFiReKontotypList GetFiReKontotypListCache(Context context)
        {
            // Reads every FiReKontotyp row. GetFinReKontoTyp later searches this list in order, so
            // the first range containing an account decides its type; the split below keeps the
            // ranges in ascending order to preserve that.
            IExtendedSelectStatement selectStatement = statementService.CreateCompleteExtendedSelectStatement("FiReKontotyp");
            IFiReKontotypList fiReKontotypList = dataAccessService.Read<IFiReKontotypList>(context, selectStatement);
            if (fiReKontotypList != null && fiReKontotypList.Count > 0)
            {
                // Looks up the collective account in TMP_SAMMELZ using the constant FSDT, FSDEvon
                // and FSDEbis values. Only when exactly one row matches is that account carved out
                // of the type table; otherwise the table is returned as read.
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare("TMP_SAMMELZ", "FSDT", 142, CompareType.Equal);
                filter.And.Compare("TMP_SAMMELZ", "FSDEvon", 0, CompareType.Equal);
                filter.And.Compare("TMP_SAMMELZ", "FSDEbis", 0, CompareType.Equal);
                ITMP_SAMMELZList list = dataAccessService.Read<ITMP_SAMMELZList>(context, filter);
                // Zero or several matching rows leave the ranges untouched, because no single
                // collective account number can be chosen.
                if (list != null && list.Count == 1)
                {
                    int kontonrSammelkonto = list[0].SKtoNr;
                    
                    // The count is taken before any insert, and the loop ends with break after the
                    // first matching range, so inserted rows are never visited by the loop.
                    int count = fiReKontotypList.Count;

                    IFiReKontotyp neuesFiReKontotyp = null;
                    for (int i = 0; i < count; i++)
                    {
                        IFiReKontotyp fiReKontotyp = fiReKontotypList[i];
                        // Only a range typed Gestorniertekonto that contains the collective
                        // account is re-typed; ranges of other types containing it keep their
                        // type.
                        if (Convert.ToInt32(fiReKontotyp.KontoTyp) == (int)KontoTyp.Gestorniertekonto &&
                            fiReKontotyp.KontoVon <= kontonrSammelkonto &&
                            kontonrSammelkonto <= fiReKontotyp.KontoBis)
                        {
                            // Splits the range around the collective account k. With range
                            // 100..200 and k = 150, a copy 151..200 is first inserted after
                            // position i. Then a copy 100..149 is inserted at position i, pushing
                            // the original to i + 1. The original becomes 150..150, giving
                            // 100..149, 150..150 and 151..200 in order. The after-part goes in
                            // first so that index i still points at the original when the
                            // before-part is inserted.
                            if (kontonrSammelkonto < fiReKontotyp.KontoBis)
                            {
                                neuesFiReKontotyp = fiReKontotyp.Copy();
                                neuesFiReKontotyp.KontoVon = kontonrSammelkonto + 1;
                                fiReKontotypList.Insert(i + 1, neuesFiReKontotyp);
                            }

                            // When k equals the lower bound no before-part is created. When k
                            // equals both bounds the range only changes its type.
                            if (fiReKontotyp.KontoVon < kontonrSammelkonto)
                            {
                                neuesFiReKontotyp = fiReKontotyp.Copy();
                                neuesFiReKontotyp.KontoBis = kontonrSammelkonto - 1;
                                fiReKontotypList.Insert(i, neuesFiReKontotyp);
                            }

                            // The original row becomes a one-account range typed SammelKonto, so
                            // GetFinReKontoTyp returns SammelKonto for k while the neighbouring
                            // parts stay Gestorniertekonto.
                            fiReKontotyp.KontoVon = kontonrSammelkonto;
                            fiReKontotyp.KontoBis = kontonrSammelkonto;
                            fiReKontotyp.KontoTyp = ((int)KontoTyp.SammelKonto).ToString();
                            break;
                        }
                    }
                }
            }

            return fiReKontotypList;
        }

        /// <summary>
        /// datatable für Rückgabewert OPOS-Bewegung
        /// </summary>
        /// <returns></returns>
        private DataTable NewResultDataTabel()
        {
            // Result shape of the ZI lookup for open-item movements. There is one row per
            // additional attribute, identified by account, movement id and booking-year begin;
            // LaufendeNummer counts the attributes of one movement from 0.
            DataTable dataTable = new DataTable("ResultTable")
            {
                Columns = 
                {
                    { "Kontonummer", typeof(int) },
                    { "OpBewegungsId", typeof(int) },
                    { "BuchungsjahrBeginn", typeof(int) },
                    { "LaufendeNummer", typeof(int) },
                    { "Zusatzattributname", typeof(string) },
                    { "Zusatzattributinhalt", typeof(string) },
                }
            };

            return dataTable;
        }

        /// <summary>
        /// neue row mit parameter für Rückgabewert OPOS-Bewegung
        /// </summary>
        /// <param name="dataTable">Referenz auf dataTable für Rückgabewert</param>
        /// <param name="kontonummer">Kontonummer</param>
        /// <param name="opBewegungId">OpBewegungId</param>
        /// <param name="buchungsjahrBeginn">Buchungsjahr Beginn</param>
        /// <param name="laufendeNummer">Id innerhalb der OPOS-Bewegung</param>
        /// <param name="zusatzattributname">Name des ZI's</param>
        /// <param name="zusatzattributinhalt">Inhalt des ZI's</param>
        /// <returns></returns>
        private DataRow NewResultRow(DataTable dataTable, int kontonummer, int opBewegungId, int buchungsjahrBeginn, int laufendeNummer, string zusatzattributname, string zusatzattributinhalt)
        {
            // The row is only created with the table's schema and filled; the caller adds it to
            // the table's rows.
            DataRow dataRow = dataTable.NewRow();
            
            dataRow["Kontonummer"] = kontonummer;
            dataRow["OpBewegungsId"] = opBewegungId;
            dataRow["BuchungsjahrBeginn"] = buchungsjahrBeginn;
            dataRow["LaufendeNummer"] = laufendeNummer;
            dataRow["Zusatzattributname"] = zusatzattributname;
            dataRow["Zusatzattributinhalt"] = zusatzattributinhalt;

            return dataRow;
        }

        /// <summary>
        /// Ermittle neuen Zusatzattributzähler
        /// </summary>
        /// <param name="zusatzattributeOhneTyp">Zusatzattribute-Liste</param>
        /// <returns>neuer Zusatzattributzähler</returns>
        private short GetNextZusatzattributzaehler(List<IZusatzattributOhneTyp> zusatzattributeOhneTyp)
        {
            // Returns one more than the highest counter in the list, so an empty or null list
            // gives 1. For example, counters 2, 5 and 0 give 6.
            short zusatzattributZaehler = 0;

            if (zusatzattributeOhneTyp == null || zusatzattributeOhneTyp.Count == 0)
            {
                zusatzattributZaehler = 0;
            }
            else
            {
                foreach (IZusatzattributOhneTyp zusatzattribut in zusatzattributeOhneTyp)
                {
                    if (zusatzattribut.Zusatzattributzaehler > zusatzattributZaehler)
                    {
                        zusatzattributZaehler = zusatzattribut.Zusatzattributzaehler;
                    }
                }
            }

            return ++zusatzattributZaehler;
        }

        /// <inheritdoc />
        internal bool NutzungFinanzrechnung(Context context)
        {
            // The usage value is read once and then reused until Dispose resets it.
            if (!nutzungFinanzrechnung.HasValue)
            {
                SetNutzungFinanzrechnung(context);
            }

            // Missing mandate data or a value of 0 or below means the financial statement is not
            // used.
            if (!nutzungFinanzrechnung.HasValue || nutzungFinanzrechnung <= 0)
            {
                return false;
            }
            return true;
        }

        /// <inheritdoc />
        internal bool NutzungFinanzrechnung(Context context, DateTime belegdatum)
        {
            if (!nutzungFinanzrechnung.HasValue)
            {
                SetNutzungFinanzrechnung(context);
            }

            // A positive setting is required first. After that, the document date matters only for
            // fiscal years that start before the constant threshold compared below.
            if(this.nutzungFinanzrechnung.HasValue && this.nutzungFinanzrechnung > 0)
            {
                // Fiscal years starting at or after this threshold always use the financial
                // statement, whatever the document date.
                if (context.WjBegin >= 20130101)
                {
                    return true;
                }

                // For earlier years the setting is read as day * 100 + month of a cut-off day in
                // the constant year used below. For example, 1507 gives day 15 and month 7, and
                // documents dated on or after that day use the financial statement. Settings from
                // 1 to 100 give no cut-off day, so earlier-year documents never use it with such a
                // setting.
                if (nutzungFinanzrechnung >= 101)
                {
                    int day = nutzungFinanzrechnung.Value / 100;
                    int month = nutzungFinanzrechnung.Value % 100;

                    DateTime stichtag = new DateTime(2012, month, day);

                    if (belegdatum >= stichtag)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void SetNutzungFinanzrechnung(Context context)
        {
            // Reads the general mandate data group; only the first row is used.
            IMdtDatenServiceParams param = this.mandDatenService.GetServiceParams();
            param.DataGroup = MdtDataGroup.AllgemeineMandatsdaten;

            IAllgemeineMdtDatenList result = this.mandDatenService.GetData<IAllgemeineMdtDatenList>(context, param).Value;

            if (result != null && result.Count > 0)
            {
                // A row without a value is stored as 0, which the usage checks treat as not used
                // and which is not read again. If no row was found the field stays null.
                nutzungFinanzrechnung = result[0].NutzungFinanzrechnung.HasValue ? result[0].NutzungFinanzrechnung : (short)0;
            }
        }

        /// <summary>
        /// Ermittel OPOS-Rechnung zu Kontonummer und Belegnummer.
        /// </summary>
        /// <param name="context">Der Context.</param>
        /// <param name="kontonr">Die Kontonummer.</param>
        /// <param name="belegnr">Die Belegnummer.</param>
        /// <returns>List of <see cref="IOposBewegungExtVer"/>.</returns>
        private IOposBewegungExtVerList GetOposbewegungRechnung(Context context, int kontonr, string belegnr)
        {
            // Finds invoice open-item movements for an account and document number, restricted to
            // rows whose Ausgleichsart equals 0. Callers branch on whether zero, one or several
            // rows come back.
            IExtendedSelectStatement selectStatement = statementService.CreateCompleteExtendedSelectStatement("OposBewegungExtVer");
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Kontonummer"), kontonr, CompareType.Equal);
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Belegnummer"), belegnr, CompareType.Equal);
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Ausgleichsart"), 0, CompareType.Equal);

            IOposBewegungExtVerList oposbewegungRechnungList = dataAccessService.Read<IOposBewegungExtVerList>(context, selectStatement);

            return oposbewegungRechnungList;
        }

        /// <summary>
        /// ermittle FinanzRechnung ZusatzInfo zu ZusatzInfo-Inhalt
        /// </summary>
        /// <param name="inhaltDFinanzrechnung">der ZusatzInfo-Inhalt</param>
        /// <param name="stapelId">der Stapel Identifikator</param>
        /// <param name="belegId">der Beleg Identifikator</param>
        /// <returns>FinanzRechnung ZusatzInfo oder null</returns>
        private IZusatzattributOhneTyp GetFinReZusatzinfo(InhaltDFinanzrechnung inhaltDFinanzrechnung, int stapelId, int belegId)
        {
            // Builds a D_Finanzrechnung ZI whose content is the serialized text of the content
            // object, so only parts that carry a value are written.
            return GetNewZusatzinfo(stapelId, belegId, "D_Finanzrechnung", inhaltDFinanzrechnung.Text);
        }

        /// <summary>
        /// ermittle MB-Rechnung ZI.
        /// die MB-Rechnung ZI wird, so vorhanden, einfach von FIFO3-Beleg "kopiert"
        /// </summary>
        /// <param name="context">aktueller Kontext</param>
        /// <param name="stapelId">Stapelidentifikator</param>
        /// <param name="belegId">Belegidentifikator</param>
        /// <returns>ermittelte ZI</returns>
        private IZusatzattributOhneTyp GetMBZusatzinfo(Context context, int stapelId, int belegId)
        {
            IZusatzattributOhneTyp ret = null;
            // Reads the D_MB attribute of the given document. GetZusatzattributinhalt yields an
            // empty string unless exactly one such attribute exists, and in that case no ZI is
            // created and null is returned.
            string ziMB = GetZusatzattributinhalt(context, stapelId, belegId, "D_MB");

            if (!string.IsNullOrEmpty(ziMB))
            {
                // The copy is created with batch and document id 0; ZisInBelegEintragen later
                // stamps the ids of the document it is written into.
                ret = GetNewZusatzinfo(0, 0, "D_MBRechnung", ziMB);
            }

            return ret;
        }

        /// <summary>
        /// Erstellen neuer ZusatzInformation.
        /// </summary>
        /// <param name="stapelId">der Stapel Identifikator</param>
        /// <param name="belegId">der Beleg Identifikator</param>
        /// <param name="ziName">ZI-Name</param>
        /// <param name="ziText">ZI-Text</param>
        /// <returns>gefüllte ZI-Objekt</returns>
        private IZusatzattributOhneTyp GetNewZusatzinfo(int stapelId, int belegId, string ziName, string ziText)
        {
            // The new attribute sits on entry level 1 with its split, follow-up, role,
            // movement-type and extension counters at 0. Its attribute counter is not set here but
            // by TauscheZiInListe when the attribute is placed into a document's list.
            IZusatzattributOhneTyp ziNeu = new ZusatzattributOhneTypSmart();

            ziNeu.Stapelidentifikator = stapelId;
            ziNeu.Belegidentifikator = belegId;
            ziNeu.Erfassungsebene = 1;
            ziNeu.Splittsatzzaehler = 0;
            ziNeu.Folgebuchungszaehler = 0;
            ziNeu.Kontorolle = 0;
            ziNeu.Kontobewegungstyp = 0;
            ziNeu.Erweiterungszaehler = 0;
            ziNeu.Zusatzattributname = ziName;
            ziNeu.Zusatzattributinhalt = ziText;

            return ziNeu;
        }

        /// <summary>
        /// Hinzufügen einer neue Meldung in die Meldungsliste
        /// </summary>
        /// <param name="errorcontainer">Validation-Nachrichten-Liste</param>
        /// <param name="messageId">Meldungsnummer</param>
        /// <param name="severity">Meldungstyp</param>
        /// <param name="stapelId">die Stapel Identifikator</param>
        /// <param name="belegId">die Beleg Identifikator</param>
        /// <param name="value">der Wert (optional)</param>
        private void AddMessage(IValidationResultCollection errorcontainer, string messageId, BuchenSeverity severity, int stapelId, int belegId, string value)
        {
            // Every message carries severity plus batch and document id, so it can be shown
            // against the document it belongs to.
            IValidationResult neuResult = errorcontainer.CreateNewValidationResult(messageId);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelId);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegId);

            // For message 02766 the value is a wage reference month. A number becomes the month
            // name in the current culture, so 3 becomes the name of the third month. A value
            // containing V or F, such as 12V or 1F, becomes the constant previous-year or
            // following-year text. Any other value is passed on unchanged.
            if ("02766".Equals(messageId))
            {
                int monat = 0;
                if (int.TryParse(value, out monat))
                {
                    neuResult.AdditionalValues.Add("ErrorTokenConstants.Monat", string.Format("{0:MMMM}", new DateTime(2000, monat, 1)));
                }
                else if (value.Contains("V"))
                {
                    neuResult.AdditionalValues.Add("ErrorTokenConstants.Monat", "Dezember Vorjahr");
                }
                else if (value.Contains("F"))
                {
                    neuResult.AdditionalValues.Add("ErrorTokenConstants.Monat", "Januar Folgejahr");
                }
                else
                {
                    neuResult.AdditionalValues.Add("ErrorTokenConstants.Monat", value);
                }
            }
            else if ("02772".Equals(messageId))
            {
                // For message 02772 the value is the document number that matched several
                // invoices.
                neuResult.AdditionalValues.Add("ErrorTokenConstants.Belegnummer", value);
            }

            errorcontainer.Add(neuResult);
        }

        /// <summary>
        /// Hinzufügen einer neue Meldung in die Meldungsliste
        /// </summary>
        /// <param name="errorcontainer">Validation-Nachrichten-Liste</param>
        /// <param name="messageId">Meldungsnummer</param>
        /// <param name="severity">Meldungstyp</param>
        /// <param name="stapelId">die Stapel Identifikator</param>
        /// <param name="belegId">die Beleg Identifikator</param>
        /// <param name="kontonr">Kontonummer</param>
        /// <param name="sachktolen">Länge des Kontos</param>
        private void AddMessage(IValidationResultCollection errorcontainer, string messageId, BuchenSeverity severity, int stapelId, int belegId, int kontonr, short sachktolen)
        {
            IValidationResult neuResult = errorcontainer.CreateNewValidationResult(messageId);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelId);
            neuResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegId);
            // The account number is formatted for display using the configured general-ledger
            // account length.
            neuResult.AdditionalValues.Add("ErrorTokenConstants.Kontonummer", KontonummerConverter.ConvertKontonummer(kontonr, sachktolen));

            errorcontainer.Add(neuResult);
        }

        /// <summary>
        /// ermittle Belegkategorie Collection
        /// </summary>
        /// <param name="context">Context</param>
        /// <returns>gefüllte Belegkategorie Collection</returns>
        private BelegKategorieCollection AddBelegkategorien(Context context)
        {
            // Requests the document categories of all evaluation kinds and of all non-provisional
            // postings. GetLohnVerbindlichkeitenAufteilung passes this collection to restrict the
            // account-sheet movements it sums.
            BelegkategorieParams belegkategorieParams = new BelegkategorieParams()
            {
                Auswertung = Auswertungsart.AlleAuswertungsarten,
                BuchungsergebnisTyp = BuchungsergebnisTyp.AlleNichtVorlaeufigeBuchungen
            };

            return belegkategorieService.GetBelegkategorien(context, belegkategorieParams).Value;
        }

        /// <summary>
        /// Alle Ueberleitungen von context.WjBegin bis beuchungsjahrBeginn bzw bis WJ !=0 einlesen und cachen.
        /// Falls Ueberleitungsnutzung ungleich 1, wird Kz "NIZ" (=nicht im Zugriff) gespeichert in Ueberleitungen.Item1.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="buchungsjahrBeginn">Buchungsjahr Beginn</param>
        internal void InitUeberleitungenCache(Context context, int buchungsjahrBeginn)
        {
            Guard.ArgumentNotNull(context, "context");

            // Ueberleitungen is created on first use and kept across calls, keyed by fiscal-year
            // begin.
            if(Ueberleitungen == null)
            {
                Ueberleitungen = new SortedList<int, Tuple<string, Dictionary<int, int>>>();
            }

            // A booking year that is already cached returns at once, so each year's transfer data
            // is read at most once per instance.
            if(Ueberleitungen.ContainsKey(buchungsjahrBeginn))
            {
                return;
            }

            Context tContext = context;
            Tuple<string, Dictionary<int, int>> ueberleitung = null;

            // Walks backwards one fiscal year at a time from the context's year. Every year whose
            // begin is not earlier than the requested booking year is cached, and the walk stops
            // when the previous year's context is null. For example, context year C and booking
            // year C-2 cache C, C-1 and C-2.
            while(tContext != null && tContext.WjBegin >= buchungsjahrBeginn)
            {
                if (!Ueberleitungen.ContainsKey(tContext.WjBegin))
                {
                    bool isUeberleitungNutzung = false;

                    //Ueberleitungsnutzung eingelesen                
                    IMdtDatenServiceParams param = mandDatenService.GetServiceParams();
                    param.DataGroup = MdtDataGroup.AllgemeineMandatsdaten;

                    // Each year's own mandate data decides whether that year uses account
                    // transfer; only the first mandate row counts.
                    IAllgemeineMdtDatenList result = mandDatenService.GetData<IAllgemeineMdtDatenList>(tContext, param).Value;

                    if (result != null && result.Count > 0)
                    {
                        isUeberleitungNutzung = result[0].NutzungKtoUeberleitungVjKto == 1;
                    }

                    Dictionary<int, int> ueberleitValue = new Dictionary<int, int>();

                    // KU marks a year without transfer; its mapping is empty and leaves account
                    // numbers as they are.
                    string KZ = "KU";

                    if (isUeberleitungNutzung)
                    {
                        // UL marks a year whose mapping is applied to account numbers. The pairs
                        // of all general-ledger transfer groups of that year are merged into one
                        // dictionary.
                        KZ = "UL";

                        //Kontenueberleitung   
                        //Hinweis: Objekt IUeberleitungService wird im überladenen Konstruktor derzeit nur mal auf null geprüft, da es zur Verfügung steht ist es nullfrei  
                        //Nichtnullfreie Objekte sind: KtoUeberleitungGruppenService

                        IUeberleitungsVerwaltungList ueberleitungsListe = kutUeberLeitungService.GetUeberleitungVerwaltungTab(tContext, KutArt.Sachkonto).Value;
                        IUeberleitungList ueberleitungen;

                        foreach (IUeberleitungsVerwaltung ueberleitungsGrp in ueberleitungsListe)
                        {
                            ueberleitungen = kutUeberLeitungService.GetUeberleitungTab(tContext, KutArt.Sachkonto, ueberleitungsGrp.UeberleitungID).Value;

                            foreach (IUeberleitung ueberleitungsDetail in ueberleitungen)
                            {
                                // Dictionary.Add throws on a repeated key, so a source account may
                                // appear only once across all groups of one year.
                                ueberleitValue.Add(ueberleitungsDetail.SourceValueInt, ueberleitungsDetail.TargetValueInt);
                            }
                        }
                    }

                    ueberleitung = new Tuple<string, Dictionary<int, int>>(KZ, ueberleitValue);

                    Ueberleitungen.Add(tContext.WjBegin, ueberleitung);
                }

                // Steps to the previous fiscal year's context; a null result ends the walk and
                // leads to the NIZ entry below.
                tContext = contextService.CreateContextBmjVJ(tContext);
            }//end while

            // When accessible years ran out before the booking year was reached, the booking year
            // is stored as NIZ with a null mapping, so GetUebergeleiteteKontonummer returns -1 for
            // it.
            if(tContext == null)
            {
                ueberleitung = new Tuple<string, Dictionary<int, int>>("NIZ", null);

                if (!Ueberleitungen.ContainsKey(buchungsjahrBeginn))
                {
                    Ueberleitungen.Add(buchungsjahrBeginn, ueberleitung);
                }
            }
        }

        /// <summary>
        /// Kontonummer per Kontenüberleitung übergeleitet, abhängig vom Buchungsjahr.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="kontonummer">Kontonummer die übergeleitet werden soll</param>
        /// <param name="buchungsjahrBeginn">Buchungsjahr Beginn von context</param>
        /// <returns>übergeleitete Kontonummer</returns>
        private int GetUebergeleiteteKontonummer(Context context, int kontonummer, int buchungsjahrBeginn)
        {
            Guard.ArgumentNotNull(context, "context");

            // The account is returned unchanged when the booking year is 0 or not earlier than the
            // context's year. Otherwise it is carried through every later year's transfer, and -1
            // signals that it cannot be mapped.
            int ret = kontonummer;

            if (buchungsjahrBeginn < context.WjBegin && buchungsjahrBeginn != 0)
            {
                InitUeberleitungenCache(context, buchungsjahrBeginn);

                if (Ueberleitungen != null)
                {
                    bool ok = true;
                    // The result is -1 when the booking year has no cache entry or is flagged NIZ.
                    // No entry exists when the walk ended normally but the booking year is not
                    // itself a fiscal-year begin.
                    bool isContain = Ueberleitungen.ContainsKey(buchungsjahrBeginn);

                    string kz = "";
                    if(isContain)
                    { 
                         kz = Ueberleitungen[buchungsjahrBeginn].Item1;
                    }

                    ok = !CacheStatus.NichtImZugriff.Equals(kz);

                    if (isContain && ok)
                    {
                        // Ueberleitungen is a SortedList, so keys run in ascending order and later
                        // years' mappings are applied oldest first. For example, take booking year
                        // B, year B+1 flagged UL with 4711 to 4800, and year B+2 flagged UL with
                        // 4800 to 4900. The account 4711 becomes 4800 and then 4900. Years flagged
                        // KU leave the number as it is.
                        for (int i = 0; i < Ueberleitungen.Count; i++)
                        {
                            var wj = Ueberleitungen.Keys[i];

                            if (wj > buchungsjahrBeginn)
                            {
                                var ueberleitung = Ueberleitungen[wj].Item2;
                                kz = Ueberleitungen[wj].Item1;

                                if (CacheStatus.Ueberleitung.Equals(kz))
                                {
                                    if (ueberleitung.ContainsKey(ret))
                                    {
                                        ret = ueberleitung[ret];
                                    }
                                    else
                                    {
                                        // An account missing from one year's mapping becomes -1,
                                        // and the later mappings are then applied to -1 like to
                                        // any other number.
                                        ret = -1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        ret = -1;
                    }
                }
                else
                {
                    ret = -1;
                }
            }

            return ret;
        }

        /// <summary>
        /// ermittle Finanzrechnung-Kontotyp zu Parameter
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">FinReInfoParams</param>
        /// <returns>Ermittelter FinanzRechnung-Kontotyp</returns>
        internal ServiceResultValueBase<KontoTyp> GetFinReKontoTyp(Context context, FinReInfoParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Only the account number of the parameters is used; the lookup goes through the
            // FinReKontoInfoParams overload.
            return GetFinReKontoTyp(context, new FinReKontoInfoParams() { Kontonummer = param.Kontonummer });
        }

        /// <summary>
        /// ermittle Finanzrechnung-Kontotyp zu Parameter
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">FinReInfoParams</param>
        /// <returns>Ermittelter FinanzRechnung-Kontotyp</returns>
        internal ServiceResultValueBase<KontoTyp> GetFinReKontoTyp(Context context, FinReKontoInfoParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Wraps the cached range lookup; no error container is involved.
            return new ServiceResultValueBase<KontoTyp>
            {
                Value = GetFinReKontoTyp(context, param.Kontonummer)
            };
        }

        /// <summary>
        /// ermittle Finanzrechnung-Kontotyp zu Parameter
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="kontonummer">die Kontonummer</param>
        /// <returns>Ermittelter FinanzRechnung-Kontotyp</returns>
        private KontoTyp GetFinReKontoTyp(Context context, int kontonummer)
        {
            // An account outside every range is typed FreischwebendesKonto.
            KontoTyp kontoTyp = KontoTyp.FreischwebendesKonto ;

            if (this.fiReKontotypListCache == null)
            {
                this.fiReKontotypListCache = GetFiReKontotypListCache(context);
            }

            if (this.fiReKontotypListCache != null)
            {
                // The first range that contains the account, in table order, decides the type;
                // ranges include both bounds.
                foreach (IFiReKontotyp FiReKontotyp in this.fiReKontotypListCache.Where(fiReKontotyp => fiReKontotyp.KontoVon <= kontonummer && kontonummer <= fiReKontotyp.KontoBis))
                {
                    kontoTyp = (KontoTyp)Convert.ToInt32(FiReKontotyp["KontoTyp"]);
                    break;
                }
            }
            
            return kontoTyp;
        }

        /// <summary>
        /// ermittle Finanzrechnung ZusatzInfos zu Transferstapel
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">FinReInfoTsParams</param>
        /// <returns>Finanzrechnung ZusatzInfos zu Transferstapel</returns>
        internal ServiceResultValueErrorContainerBase<TransferStapel> GetFinReZIs(Context context, FinReInfoTsParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");
            Guard.ArgumentNotNull(param.TransferStapel, "TransferStapel");

            // Value stays null when the financial statement is not used at all, so callers must
            // treat a null value as nothing to change.
            ServiceResultValueErrorContainerBase<TransferStapel> ret = new ServiceResultValueErrorContainerBase<TransferStapel>(this.validationManager);
            ret.Value = null;

            // The fallback accounts and cost centres for other receipts and payments come from the
            // parameters. They are used when neither an invoice nor a cash-flow account can be
            // found for a payment.
            DefaultFinReWerte defaultFinReWerte = new DefaultFinReWerte()
            {
                SonstEinzahlKtonr = param.SonstEinzahlKtonr,
                SonstEinzahlKost1 = param.SonstEinzahlKost1,
                SonstEinzahlKost2 = param.SonstEinzahlKost2,
                SonstAuszahlKtonr = param.SonstAuszahlKtonr,
                SonstAuszahlKost1 = param.SonstAuszahlKost1,
                SonstAuszahlKost2 = param.SonstAuszahlKost2
            };
            
            if(!NutzungFinanzrechnung(context))
            {
                return ret;
            }
            
            ret.Value = new TransferStapel();
            // The result is built from Copy() of the batch header and posting batch, and each
            // document goes through Copy() before any ZI change below is made on it.
            ret.Value.stapel = param.TransferStapel.stapel != null ? param.TransferStapel.stapel.Copy() : null;
            ret.Value.buchungsstapel = param.TransferStapel.buchungsstapel != null ? param.TransferStapel.buchungsstapel.Copy() : null;
            ret.Value.belege = new List<TransferBeleg>();

            TransferBeleg tfbCopy;
            IEnumerable<TransferBeleg> belegList;

            foreach (TransferBeleg tfb in param.TransferStapel.belege)
            {
                tfbCopy = tfb.Copy();

                // Documents dated before the usage cut-off are added to the result unchanged.
                if(!NutzungFinanzrechnung(context, tfbCopy.beleg.Belegdatum))
                {
                    ret.Value.belege.Add(tfbCopy);
                    continue;
                }

                // One input document can come back as several documents when a wage payment is
                // split across cost centres, or as none when that split produces no documents.
                belegList = GetTransferbelegMitFinReZi(context, tfbCopy, ret.ErrorContainer, param.Vv2PrfErgUmfang, defaultFinReWerte, param.BuchVerarbModus);

                foreach(TransferBeleg belegNeu in belegList)
                {
                    ret.Value.belege.Add(belegNeu);
                }                
            }

            return ret;
        }

        /// <summary>
        /// ermittle Finanzrechnung ZusatzInfos zu Transferbeleg
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="tfbeleg">der Transferbeleg</param>
        /// <param name="errorcontainer">Validation-Nachrichten-Liste</param>
        /// <param name="vv2PrfErgUmfang">Prüfergebnisumfang</param>
        /// <param name="defaultFinReWerte">defaultFinReWerte</param>
        /// <returns>erweiterter FinanzRechnung Transferbeleg</returns>
        private IEnumerable<TransferBeleg> GetTransferbelegMitFinReZi(Context context, TransferBeleg tfbeleg, IValidationResultCollection errorcontainer, Pruefergebnisumfang vv2PrfErgUmfang, 
            DefaultFinReWerte defaultFinReWerte, BuchVerarbModusTyp buchVerarbModus)
        {
            // The list starts with the incoming document; AddTransferbelegMitFinReZI may replace
            // its content with the split documents.
            List<TransferBeleg> tfbeleglist = new List<TransferBeleg>();
            tfbeleglist.Add(tfbeleg);

            InhaltDFinanzrechnung inhaltDFinanzrechnung = new InhaltDFinanzrechnung();
            List<IZusatzattributOhneTyp> ziList = tfbeleg.zusatzFelder != null ? tfbeleg.zusatzFelder.zusatzattributeOhneTyp : null;
            // An existing D_Finanzrechnung ZI on the document is parsed, so that values already
            // entered are kept and only parts flagged A are determined below.
            IZusatzattributOhneTyp zi = GetZi("D_Finanzrechnung", ziList);

            if (zi != null)
            {
                inhaltDFinanzrechnung.Text = zi.Zusatzattributinhalt;

                // A stored distribution flag J is marked M here. AddTransferbelegMitFinReZI
                // requires M before it splits the payment, and the J/M branch of
                // AddTransferbelegMitFinReZiFuerPersonenkonten checks it too.
                if ("J".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.Value, StringComparison.InvariantCulture))
                {
                    inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm = "M";
                }
            }
            else
            {
                // Without a ZI every part is flagged A, so all values are determined below.
                inhaltDFinanzrechnung.Finanzrechnungskonto.KennzeichenAm = "A";
                inhaltDFinanzrechnung.Sachkonto.KennzeichenAm = "A";
                inhaltDFinanzrechnung.BezugsmonatLohn.KennzeichenAm = "A";
                inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm = "A";
            }

            // Only the first belegsatz of the first splittsatz is examined, so a document must
            // have at least one of each.
            KontoTyp kontoTyp = GetFinReKontoTyp(context, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Kontonummer);
            KontoTyp gegenKontoTyp = GetFinReKontoTyp(context, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Gegenkontonummer);

            //FinanzRechnungs Kontotyp
            KontoTyp finReKontotyp = KontoTyp.Nichtvorhanden;

            //Sachkonto
            int finReKontonr = 0;
            char sollHabenKennz = '\0';

            // One side of the posting must be a financial-statement account, and the other side's
            // account, type and S/H flag become the basis. When the booked account is the
            // financial-statement account, the flag is reversed for the counter account: Haben
            // becomes Soll and any other flag becomes Haben.
            if (kontoTyp == KontoTyp.FinanzRechnungsKonto)
            {
                finReKontotyp = gegenKontoTyp;
                finReKontonr = tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Gegenkontonummer;
                sollHabenKennz = tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.SollHabenKennz == SollHabenKz.Haben ? SollHabenKz.Soll : SollHabenKz.Haben;
            }
            else if (gegenKontoTyp == KontoTyp.FinanzRechnungsKonto)
            {
                // When the counter account is the financial-statement account, the booked account
                // keeps its own flag. If neither side is one, the type stays Nichtvorhanden and
                // nothing is added below.
                finReKontotyp = kontoTyp;
                finReKontonr = tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Kontonummer;
                sollHabenKennz = tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.SollHabenKennz;
            }

            //FinanzRechnungsKonto
            int konto;
            KontoTyp tempKontoTyp;

            // A cash-flow account already entered in the ZI must have one of the accepted types.
            // Otherwise the document gets a dialog hint in a complete batch check plus error
            // 02770, and it is returned without further changes. A non-numeric value skips this
            // check.
            if (!string.IsNullOrEmpty(inhaltDFinanzrechnung.Finanzrechnungskonto.Value))
            {
                konto = 0;
                if (int.TryParse(inhaltDFinanzrechnung.Finanzrechnungskonto.Value, out konto))
                {
                    tempKontoTyp = GetFinReKontoTyp(context, konto);

                    switch (tempKontoTyp)
                    {
                        case KontoTyp.MBForderungskonto:
                        case KontoTyp.WechselKonto:
                        case KontoTyp.SyntaktischFalschesKonto:
                        case KontoTyp.KontoMitFunktion:
                            break;

                        default:
                            //Wenn irgendwelche Parameter fehlen, dann Benutzer auf Konto-dlg umleiten 
                            if (vv2PrfErgUmfang == Pruefergebnisumfang.StapelpruefungVollstaendig)
                            {
                                // The dialog kind is passed as the message id: the full dialog
                                // when the basis type is SollLohnKonto, the account-only dialog
                                // for every other type.
                                AddMessage(errorcontainer, finReKontotyp == KontoTyp.SollLohnKonto ? BuchenFensterart.FinReKomplett : BuchenFensterart.FinReNurKonto, BuchenSeverity.Warning, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, konto, context.LaengeSachKtoNr);
                            }

                            AddMessage(errorcontainer, "02770", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, konto, context.LaengeSachKtoNr);
                            return tfbeleglist;
                    }
                }
            }

            // SollLohnKonto and FreischwebendesKonto get the ZI directly, and
            // AutomatischeVerbindlichkeiten derives it from the invoice. Nichtvorhanden,
            // FinanzRechnungsKonto and SammelKonto need nothing. Every other type is an error:
            // 02763 for Gestorniertekonto and 02762 otherwise.
            switch (finReKontotyp)
            {
                case KontoTyp.SollLohnKonto:
                case KontoTyp.FreischwebendesKonto:
                    AddTransferbelegMitFinReZI(context, tfbeleg, inhaltDFinanzrechnung, null, finReKontonr, finReKontotyp, sollHabenKennz, tfbeleglist, errorcontainer, vv2PrfErgUmfang);
                    break;
                case KontoTyp.AutomatischeVerbindlichkeiten:                   
                    AddTransferbelegMitFinReZiFuerPersonenkonten(context, tfbeleg, inhaltDFinanzrechnung, finReKontonr, finReKontotyp, sollHabenKennz, tfbeleglist, errorcontainer, vv2PrfErgUmfang,
                        defaultFinReWerte, buchVerarbModus);
                    break;

                case KontoTyp.Nichtvorhanden:
                case KontoTyp.FinanzRechnungsKonto:
                case KontoTyp.SammelKonto:
                    break;

                default:
                    string messageId = finReKontotyp == KontoTyp.Gestorniertekonto ? "02763" : "02762";
                    AddMessage(errorcontainer, messageId, BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    break;
            }

            return tfbeleglist;
        }

       private void AddTransferbelegMitFinReZiFuerPersonenkonten(Context context, TransferBeleg tfbeleg, InhaltDFinanzrechnung inhaltDFinanzrechnung, 
            int finReKontonr, KontoTyp finReKontotyp, char sollHabenKennz, List<TransferBeleg> tfbeleglist, IValidationResultCollection errorcontainer, Pruefergebnisumfang vv2PrfErgUmfang, 
            DefaultFinReWerte defaultFinReWerte, BuchVerarbModusTyp buchVerarbModus)
        {
            //ZI nicht ändern. Wird er benächtigt wird er hier erzeugt
            string messageId = string.Empty;
            // Holds the D_MBRechnung copy taken from the invoice, not the D_Finanzrechnung
            // content; it stays null unless exactly one invoice is found.
            IZusatzattributOhneTyp inhaltDFinanzrechnungZI = null;
            int konto = 0;

            IOposBewegungExtVer opbewRechnung = null;

            bool isAuszahlung = false;
            string valueMb = string.Empty;

            //Dummy ZI, nur zur Ermittlung, falls eine Fehlermeldung nötig wird, muss die originale wieder eingetauscht werden
            IZusatzattributOhneTyp originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
            // The current content is written into the document first, so the document carries a ZI
            // even when a later branch only reports an error. Each later change rewrites it
            // through ZisInBelegEintragen, which replaces the attribute by name.
            ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, null);

            //FinanzRechnungsKonto wird aus OPOS ermittelt
            if ("A".Equals(inhaltDFinanzrechnung.Finanzrechnungskonto.KennzeichenAm, StringComparison.InvariantCulture))
            {
                // This branch runs only while the cash-flow account is flagged A; the type is
                // determined again from the invoice below.
                finReKontotyp =  KontoTyp.Nichtvorhanden;
                // finReKontonr here is the personal account of the posting, and the document
                // number of the first belegsatz identifies the invoice.
                IOposBewegungExtVerList oposbewegungRechnungList = GetOposbewegungRechnung(context, finReKontonr, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Belegnummer);

                //kein Treffer
                if (oposbewegungRechnungList.Count == 0)
                {
                    // With no invoice, the payment takes the default accounts and cost centres
                    // below, and message 02767 is reported in the Nichtvorhanden case.
                    isAuszahlung = true;
                    finReKontotyp = KontoTyp.Nichtvorhanden;
                    messageId = "02767";
                    //(Tipp-)fehlerhafte Belegnummer
                    //Hier muss Lohnverteilung sofort auf false gesetzt werden, da davon ausgegangen wird dass es keine
                    //So kann aus dem Dialog dann auch normal auf den FinRe2-Dialog gewechselt werden
                    inhaltDFinanzrechnung.LohnverteilungSofort.Value = string.Empty;
                    originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                    ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, null);
                }
                else if (oposbewegungRechnungList.Count == 1)
                {
                    // With exactly one invoice, its counter account drives the cash-flow account.
                    opbewRechnung = oposbewegungRechnungList[0];

                    // The invoice's counter account belongs to the invoice's booking year and is
                    // carried into the context's year. A result of -1 means it could not be
                    // carried and is then not written to SK.
                    finReKontonr = GetUebergeleiteteKontonummer(context, opbewRechnung.Gegenkontonummer, opbewRechnung.BuchungsjahrBeginn);

                    if ("A".Equals(inhaltDFinanzrechnung.Sachkonto.KennzeichenAm, StringComparison.InvariantCulture) && finReKontonr != -1)
                    {
                        inhaltDFinanzrechnung.Sachkonto.Value = Convert.ToString(finReKontonr);
                        originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                        ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, null);
                    }

                    // The invoice's D_MB content is carried along and later written next to the
                    // financial-statement ZI.
                    inhaltDFinanzrechnungZI = GetMBZusatzinfo(context, opbewRechnung.Stapelidentifikator, opbewRechnung.Belegidentifikator);

                    //Rechnung FiRe-Zi ermitteln
                    valueMb = GetZusatzattributinhalt(context, opbewRechnung.Stapelidentifikator, opbewRechnung.Belegidentifikator, "D_Finanzrechnung");

                    //Zuordnung zu FinanzRechnung Konto ermittelt.
                    char korrigiertesSollHabenKennzeichen = GetKorrigiertesSollHabenKennzeichen(context, sollHabenKennz, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.BuSchluessel);
                    // The S/H flag is swapped when IsGeneralumkehr holds for the BuSchluessel, and
                    // then the mapping account is looked up; 0 means no mapping row.
                    konto = GetFinReZuordnungKonto(context, finReKontonr, korrigiertesSollHabenKennzeichen);

                    //Prüfungen ob Finanzkonto zulässig ist
                    finReKontotyp = GetFinReKontoTyp(context, finReKontonr);

                    //gemäß Versorgungsplan
                    if ((finReKontotyp != KontoTyp.FinanzRechnungsKonto || string.IsNullOrEmpty(valueMb)) &&
                        (konto == 0 && finReKontotyp != KontoTyp.SollLohnKonto))
                    {
                        // Falls back when the result is unusable: the type is not a
                        // financial-statement account or the invoice has no ZI, and there is no
                        // mapping account unless the type is SollLohnKonto. A FreischwebendesKonto
                        // without a mapping row thus gets the defaults and message 02764. A
                        // SollLohnKonto continues with konto 0, and AddTransferbelegMitFinReZI
                        // reports the missing mapping itself.
                        isAuszahlung = true;
                        finReKontotyp = KontoTyp.Nichtvorhanden;

                        //konnte FinRe-Zuordnungskonto nicht ermittelt werden. Validierung für Stapelpruefung, dann Dlg
                        messageId = "02764";
                        //Hier muss Lohnverteilung sofort auf S gesetzt werden, da das eben nicht mehr aus dem OPOS ermittelt werden kann.
                        //So kann aus dem Dialog dann auch normal auf den FinRe2-Dialog gewechselt werden
                        inhaltDFinanzrechnung.LohnverteilungSofort.Value = "S";
                        originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                        ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, null);
                    }
                }
                else
                {
                    // With several invoices for one number none can be chosen, so no default cost
                    // centres apply and 02772 is reported with the document number.
                    isAuszahlung = false;
                    finReKontotyp = KontoTyp.Nichtvorhanden;

                    //(Tipp-)fehlerhafte Belegnummer
                    messageId = "02772";
                    //Hier muss Lohnverteilung sofort auf S gesetzt werden, da davon ausgegangen wird dass es keine
                    //So kann aus dem Dialog dann auch normal auf den FinRe2-Dialog gewechselt werden
                    inhaltDFinanzrechnung.LohnverteilungSofort.Value = "S";
                    originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                    ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, null);
                }

                // Cleared so that each switch branch below builds the attribute from the final
                // content.
                originalFinreInhaltDFinanzrechnungZI = null;

                //Bei fehlerhafte Belegnummer oder fehlerhaften Kontonummer Default-Werte nutzen
                string valueStandarderweiterungKost1 = null;
                string valueStandarderweiterungKost2 = null;
                // For the fallback, a Soll flag takes the other-payment defaults and any other
                // flag takes the other-receipt defaults.
                if (isAuszahlung)
                {                   
                    konto = sollHabenKennz == SollHabenKz.Soll ? defaultFinReWerte.SonstAuszahlKtonr : defaultFinReWerte.SonstEinzahlKtonr;
                    valueStandarderweiterungKost1 = sollHabenKennz == SollHabenKz.Soll ? defaultFinReWerte.SonstAuszahlKost1 : defaultFinReWerte.SonstEinzahlKost1;
                    valueStandarderweiterungKost2 = sollHabenKennz == SollHabenKz.Soll ? defaultFinReWerte.SonstAuszahlKost2 : defaultFinReWerte.SonstEinzahlKost2;
                }
                else if (opbewRechnung != null)
                {
                    // With one invoice, the invoice's own level-1 standard extension supplies the
                    // cost centres.
                    IStandardErweiterung stdErw = ReadStandarderweiterungFromDb(context, 
                        opbewRechnung.Stapelidentifikator, opbewRechnung.Belegidentifikator);
                    valueStandarderweiterungKost1 = stdErw != null ? stdErw.Kost1Kostenstelle : null;
                    valueStandarderweiterungKost2 = stdErw != null ? stdErw.Kost2Kostenstelle : null;
                }

                // Cost centres are filled only where the document's standard extension has none,
                // so values already on the document win; the extension is created when missing.
                if (valueStandarderweiterungKost1 != null || valueStandarderweiterungKost2 != null)
                {
                    IStandardErweiterung stdErwBeleg = GetStandarderweiterungFromBeleg(tfbeleg);

                    if (string.IsNullOrEmpty(stdErwBeleg.Kost1Kostenstelle))
                    {
                        stdErwBeleg.Kost1Kostenstelle = valueStandarderweiterungKost1;
                    }

                    if (string.IsNullOrEmpty(stdErwBeleg.Kost2Kostenstelle))
                    {
                        stdErwBeleg.Kost2Kostenstelle = valueStandarderweiterungKost2;
                    }
                }

                switch (finReKontotyp)
                {
                    //Rechnungen
                    case KontoTyp.FinanzRechnungsKonto:
                        // The FinanzRechnungsKonto type can only come from the one-invoice case.
                        if (opbewRechnung == null)
                        {
                            break;
                        }

                        // The invoice's ZI text is parsed over the current content: parts present
                        // in that text replace the current ones, and parts missing from it stay.
                        // Without an invoice ZI, only the cash-flow account is set to the mapping
                        // result.
                        if (!string.IsNullOrEmpty(valueMb))
                        {
                            inhaltDFinanzrechnung.Text = valueMb;
                        }
                        else
                        {
                            inhaltDFinanzrechnung.Finanzrechnungskonto.Value = Convert.ToString(konto);
                        }

                        originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                        ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, inhaltDFinanzrechnungZI);
                        break;

                    //Lohnverteilung bzw.Lohnverbindlichkeiten
                    case KontoTyp.SollLohnKonto:
                    case KontoTyp.FreischwebendesKonto:
                        // Wage and free accounts take the common path, and the invoice's D_MB copy
                        // is passed along for every resulting document.
                        AddTransferbelegMitFinReZI(context, tfbeleg, inhaltDFinanzrechnung, inhaltDFinanzrechnungZI, 
                            finReKontonr, finReKontotyp, sollHabenKennz, tfbeleglist, errorcontainer, vv2PrfErgUmfang);
                        break;

                    //[FRMWRK-23125] gemäß Versorgungsplan ist auch diese Logik an der Stelle nun wie in Version vor Ii ursprünglich gewünscht am Platz
                    //wenn an der Stelle dieses kontentyp vorhanden ist, dann wird die weitere Ermittlung des FinReKontos nicht durchgeführt, 
                    //denn in diesem Fall wird der Kontentyp gespeichert
                    case KontoTyp.AutomatischeVerbindlichkeiten:

                        // A personal account reached through the invoice is not followed further.
                        // The result account is stored and 02769 is reported against it.
                        inhaltDFinanzrechnung.Finanzrechnungskonto.Value = Convert.ToString(konto);
                        messageId = "02769";
                        //Fenster auf 10/5-8. Bei Finanzkonto nicht buchungsrelevant, bzw. Konto mit Funktion ohne Buchungssperre
                        //Im Stapel ist Ergebnis: Finanzkonto nicht buchungsrelevant.
                        AddMessage(
                            errorcontainer,
                            messageId,
                            BuchenSeverity.Error, 
                            tfbeleg.beleg.Stapelidentifikator, 
                            tfbeleg.beleg.Belegidentifikator,
                            finReKontonr,
                            context.LaengeSachKtoNr);

                        originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                        ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, inhaltDFinanzrechnungZI);
                        break;
                    case KontoTyp.Nichtvorhanden:
                        // Stores the default account from the fallback, or 0 when no fallback
                        // value applied.
                        inhaltDFinanzrechnung.Finanzrechnungskonto.Value = Convert.ToString(konto);

                        // Several invoices report only 02772 with the document number. The other
                        // cases add the account-only dialog hint in a complete batch check and
                        // report the collected message, which is 02764 when none was set.
                        if ("02772" .Equals(messageId))
                        {
                            AddMessage(errorcontainer, messageId, BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, 
                                tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Belegnummer);
                        }
                        else
                        {
                            //Wenn irgendwelche Parameter fehlen, dann Benutzer auf Konto-dlg umleiten 
                            if (vv2PrfErgUmfang == Pruefergebnisumfang.StapelpruefungVollstaendig)
                            {
                                AddMessage(errorcontainer, BuchenFensterart.FinReNurKonto, BuchenSeverity.Warning, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                            }

                            if (string.IsNullOrEmpty(messageId))
                            {
                                messageId = "02764";
                            }

                            AddMessage(errorcontainer, messageId, BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                        }

                        originalFinreInhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
                        ZisInBelegEintragen(tfbeleg, originalFinreInhaltDFinanzrechnungZI, inhaltDFinanzrechnungZI);
                        break;
                    // Other types, such as a cancelled account found through the invoice, are
                    // errors and leave the ZI as written at the start.
                    default:
                        AddMessage(errorcontainer, finReKontotyp == KontoTyp.Gestorniertekonto ? "02763" : "02762", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                        break;
                }
            }
            else if ("J".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.Value, StringComparison.InvariantCulture)
                && "M".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm, StringComparison.InvariantCulture))
            {
                // In KontoTrans mode the wage account is taken again from the invoice; in any
                // other mode it is taken from the SK value of the ZI.
                if (buchVerarbModus == BuchVerarbModusTyp.KontoTrans)
                {
                    IOposBewegungExtVerList oposbewegungRechnungList = GetOposbewegungRechnung(context, finReKontonr, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Belegnummer);

                    //Konto aus OPOS-Rechnung
                    if (oposbewegungRechnungList.Count == 1)
                    {
                        //bei Lohnverteilung, Art wird aus dem Gegenkonto ermittelt
                        if (KontoTyp.SollLohnKonto == GetFinReKontoTyp(context, oposbewegungRechnungList[0].Gegenkontonummer))
                        {
                            // The invoice's counter account is used here without transfer to the
                            // context's year.
                            finReKontonr = oposbewegungRechnungList[0].Gegenkontonummer;
                            AddTransferbelegMitFinReZI(context, tfbeleg, inhaltDFinanzrechnung, inhaltDFinanzrechnungZI, finReKontonr, KontoTyp.SollLohnKonto, sollHabenKennz, tfbeleglist, errorcontainer, vv2PrfErgUmfang);
                        }
                        else
                        {
                            //Es ist keine Lohnverteilung zulässig
                            AddMessage(errorcontainer, "90763", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                        }
                    }
                    else if (oposbewegungRechnungList.Count == 0)
                    {
                        // No invoice gives 02767 and several invoices give 02772; in both cases
                        // the document keeps the ZI written at the start.
                        AddMessage(errorcontainer, "02767", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    }
                    else
                    {
                        AddMessage(errorcontainer, "02772", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    }
                }
                else
                {
                    // TryParse sets finReKontonr to 0 when SK is not numeric, so message 90763
                    // then shows account 0.
                    if (Int32.TryParse(inhaltDFinanzrechnung.Sachkonto.Value, out finReKontonr))
                    {
                        if (KontoTyp.SollLohnKonto == GetFinReKontoTyp(context, finReKontonr))
                        {
                            AddTransferbelegMitFinReZI(context, tfbeleg, inhaltDFinanzrechnung, inhaltDFinanzrechnungZI, finReKontonr, KontoTyp.SollLohnKonto, sollHabenKennz, tfbeleglist, errorcontainer, vv2PrfErgUmfang);
                        }
                        else
                        {
                            //Es ist keine Lohnverteilung zulässig
                            AddMessage(errorcontainer, "90763", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                        }
                    }
                    else
                    {
                        //Es ist keine Lohnverteilung zulässig
                        AddMessage(errorcontainer, "90763", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    }
                }
            }
        }
        
        /// <summary>
        /// ermittle BuchenFensterart zu ZI-Inhalt
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">ParameterFinReZahlungsCheck</param>        
        /// <returns>ermittelte BuchenFensterart</returns>
        internal ServiceResultValueBase<string> GetBuchenFensterart(Context context, ParameterFinReZahlungsCheck param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Chooses the dialog kind for a payment from its two accounts and its ZI content,
            // without reading or changing any document.
            ServiceResultValueBase<string> ret = new ServiceResultValueBase<string>();

            //Inhalt Finanzrechnung ZI
            InhaltDFinanzrechnung inhaltDFinanzrechnung = new InhaltDFinanzrechnung();

            //FinanzRechnung ZI-wert 
            if (!string.IsNullOrEmpty(param.InhaltDFinanzrechnung))
            {
                // Without ZI content every part keeps its empty value and flag A.
                inhaltDFinanzrechnung.Text = param.InhaltDFinanzrechnung;
            }

            KontoTyp kontoTyp = GetFinReKontoTyp(context, param.Kontonummer);
            KontoTyp gegenKontoTyp = GetFinReKontoTyp(context, param.Gegenkontonummer);

            //FinanzRechnungs Kontotyp
            KontoTyp finReKontotyp = KontoTyp.Nichtvorhanden;

            // As in GetTransferbelegMitFinReZi, the side that is not the financial-statement
            // account decides. If neither side is one, the result is an empty string.
            if (kontoTyp == KontoTyp.FinanzRechnungsKonto)
            {
                finReKontotyp = gegenKontoTyp;
            }
            else if (gegenKontoTyp == KontoTyp.FinanzRechnungsKonto)
            {
                finReKontotyp = kontoTyp;
            }

            int konto = 0;
            switch (finReKontotyp)
            {
                case KontoTyp.SollLohnKonto:

                    // A numeric LV value is the identifier of a distribution already created, so
                    // the distribution is done. Any other value, including empty or S, needs the
                    // full dialog.
                    if (int.TryParse(inhaltDFinanzrechnung.LohnverteilungSofort.Value, out konto))
                    {
                        ret.Value = BuchenFensterart.FinReLohnverteilungErfolgt;
                    }
                    else
                    {
                        ret.Value = BuchenFensterart.FinReKomplett;
                    }

                    break;

                case KontoTyp.FreischwebendesKonto:
                case KontoTyp.AutomatischeVerbindlichkeiten:
                    // A set but non-numeric LV value needs the full dialog, and a numeric non-zero
                    // value means the distribution is done. An empty value or 0 leaves only the
                    // account dialog; konto stays 0 when TryParse fails or is skipped because the
                    // value is empty.
                    if (!string.IsNullOrEmpty(inhaltDFinanzrechnung.LohnverteilungSofort.Value) && !int.TryParse(inhaltDFinanzrechnung.LohnverteilungSofort.Value, out konto))
                    {
                        //Kz ist gesetzt, aber nicht ermittelt
                        ret.Value = BuchenFensterart.FinReKomplett;
                    }
                    else if (konto != 0)
                    {
                        ret.Value = BuchenFensterart.FinReLohnverteilungErfolgt;
                    }
                    else
                    {
                        ret.Value = BuchenFensterart.FinReNurKonto;
                    }

                    break;

                default:
                    ret.Value = string.Empty;
                    break;
            }

            return ret;
        }
        
        /// <summary>
        /// erweitere Transferbeleg um Finanzrechnung Beleg
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="tfbeleg">der Transferbeleg</param>
        /// <param name="inhaltDFinanzrechnung">der Inhalt der wird eingetragen wird</param>
        /// <param name="mbZi">MB-ZI zum splitten</param>
        /// <param name="finReKontonr">Finanzrechnung Kontonummer</param>
        /// <param name="finReKontotyp">Finanzrechnung Kontotyp</param>
        /// <param name="sollHabenKennz">Soll-/Habenkennzeichen</param>
        /// <param name="tfbeleglist">zusätzlich aufgeteiler Beleg</param>
        /// <param name="errorcontainer">Validation-Nachrichten-Liste</param>
        /// <param name="vv2PrfErgUmfang">Prüfergebnisumfang</param>
        private void AddTransferbelegMitFinReZI(Context context, TransferBeleg tfbeleg, InhaltDFinanzrechnung inhaltDFinanzrechnung, 
            IZusatzattributOhneTyp mbZi, int finReKontonr, KontoTyp finReKontotyp, char sollHabenKennz, 
            List<TransferBeleg> tfbeleglist, IValidationResultCollection errorcontainer, Pruefergebnisumfang vv2PrfErgUmfang)
        {
            // Fills the ZI for a wage or free account and, for a confirmed wage distribution,
            // splits the document; the resulting ZI goes into every document of tfbeleglist. SK is
            // set to the account only while it is flagged A.
            if ("A".Equals(inhaltDFinanzrechnung.Sachkonto.KennzeichenAm, StringComparison.InvariantCulture))
            {
                inhaltDFinanzrechnung.Sachkonto.Value = Convert.ToString(finReKontonr);
            }

            if (finReKontotyp == KontoTyp.SollLohnKonto && "A".Equals(inhaltDFinanzrechnung.BezugsmonatLohn.KennzeichenAm, StringComparison.InvariantCulture))
            { 
                //Erste Zuordnung immer zum Monat des Belegdatums
                inhaltDFinanzrechnung.BezugsmonatLohn.Value = Convert.ToString(tfbeleg.beleg.Belegdatum.Month);  
            }
            
            int konto;

            //FinanzRechnungsKonto
            //Kz wird Auto-Flag wenn die Kontenzuordnung 6.098 ermittelden wird
            if ("A".Equals(inhaltDFinanzrechnung.Finanzrechnungskonto.KennzeichenAm, StringComparison.InvariantCulture))
            {
                // A cash-flow account flagged A is looked up in the mapping table, with the S/H
                // flag swapped when IsGeneralumkehr holds for the BuSchluessel.
                char korrigiertesSollHabenKennzeichen = GetKorrigiertesSollHabenKennzeichen(context, sollHabenKennz, tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.BuSchluessel);
                konto = GetFinReZuordnungKonto(context, finReKontonr, korrigiertesSollHabenKennzeichen);
                // Without a mapping account the method reports and returns before writing any ZI,
                // so the documents keep what they held on entry.
                if (konto == 0)
                {
                    //Wenn keine Zuordungskonto ermittelt werden kann, so wird noch das Konto insert in die Message geschrieben.
                    //Wenn irgendwelche Parameter fehlen, dann Benutzer auf Konto-dlg umleiten 
                    //mit komplettem Fin2-Dialog bei Lohn-Soll als FinRe-Konto bzw. sonst nur für das Finanzrechnungskonto
                    string fensterArt = finReKontotyp == KontoTyp.SollLohnKonto ? BuchenFensterart.FinReKomplett : BuchenFensterart.FinReNurKonto;

                    if (vv2PrfErgUmfang == Pruefergebnisumfang.StapelpruefungVollstaendig)
                    {
                        AddMessage(errorcontainer, fensterArt, BuchenSeverity.Warning, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    }

                    AddMessage(errorcontainer, "02764", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    return;
                }

                //Mit Kontonr wieder in das ZI-Objekt
                inhaltDFinanzrechnung.Finanzrechnungskonto.Value = Convert.ToString(konto);
            }

            List<TransferBeleg> lohnverteilungTfbeleg;

            //FinanzRechnung Konto typ Lohn
            if (finReKontotyp == KontoTyp.SollLohnKonto)
            {
                //Lohnverteilung
                if ("A".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm, StringComparison.InvariantCulture))
                {
                    //Wenn es die Vorbelegung darstellt dann Stapel-, Dialog oder Sätzeprüfung im Ergebnisumfang RW-NW-BU

                    //Wenn irgendwelche Parameter fehlen, dann Benutzer auf Konto-dlg umleiten 
                    //mit komplettem Fin2-Dialog bei Lohn-Soll als FinRe-Konto bzw., in Version ohne Lohn-Soll, stattdessen nur für die FinRe2-Usancen
                    const string fensterArt = BuchenFensterart.FinReKomplett;

                    // For a wage account with LV flagged A, the value is proposed as J but the
                    // flag stays A, so the split below does not run in this call. It runs once the
                    // ZI comes back with J and GetTransferbelegMitFinReZi has marked it M.
                    if (vv2PrfErgUmfang == Pruefergebnisumfang.StapelpruefungVollstaendig)
                    {
                        AddMessage(errorcontainer, fensterArt, BuchenSeverity.Warning, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                    }

                    inhaltDFinanzrechnung.LohnverteilungSofort.Value = "J";
                }
            }

            if(finReKontotyp == KontoTyp.SollLohnKonto)
            {
                //Int oder Meldung oder Leer
                int numberDummy = 0;

                // The split runs only when LV is neither a number, which is an existing
                // distribution id, nor S, and LV is flagged M. An LV that already holds an id is
                // therefore never split again.
                if (!int.TryParse(inhaltDFinanzrechnung.LohnverteilungSofort.Value, out numberDummy) &&
                    !"S".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.Value) &&
                    "M".Equals(inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm))
                {
                    //dann muss daraus die Lohnverteilungsidentifikation ergänzt werden (LvId)
                    //Es erfolgt die Erstellung der Tabelle FiReLohnverteilung
                    numberDummy = dataAccessService.CreateIdentifier<IFiReLohnverteilungKontenList>(context.DatabaseInfo, context.MdtId, context.WjBegin);
                    // The new identifier replaces the LV value, so the written ZI records which
                    // distribution the split documents belong to.
                    inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm = "M";
                    inhaltDFinanzrechnung.LohnverteilungSofort.Value = Convert.ToString(numberDummy);

                    //es können mehr als ein Beleg zurückkommen, wenn die Nancen für die Anlagenbuchung gemäß Anlagenzuordnung zu Lohnaufwand gesetzt wurden
                    //Diese Belege müssen zusätzlich in den Stapel eingetragen werden
                    lohnverteilungTfbeleg = GetLohnVerbindlichkeitenAufteilung(context, tfbeleg, inhaltDFinanzrechnung.BezugsmonatLohn.Value, finReKontonr);
                    // The split documents replace the list's content; the incoming document is not
                    // kept next to them.
                    tfbeleglist.Clear();

                    foreach (TransferBeleg buchungsbeleg in lohnverteilungTfbeleg)
                    {
                        tfbeleglist.Add(buchungsbeleg);
                    }
                    
                    // When the split yields nothing, the list stays empty and the month is
                    // reported with 02766; the caller then receives no document for this input.
                    if (lohnverteilungTfbeleg.Count == 0)
                    {
                        //Wenn irgendwelche Parameter fehlen, dann Benutzer auf Konto-dlg umleiten 
                        //mit komplettem Fin2-Dialog bei Lohn-Soll als FinRe-Konto bzw., in Version ohne Lohn-Soll, stattdessen nur für die FinRe2-Usancen
                        const string fensterArt = BuchenFensterart.FinReKomplett;

                        if (vv2PrfErgUmfang == Pruefergebnisumfang.StapelpruefungVollstaendig)
                        {
                            AddMessage(errorcontainer, fensterArt, BuchenSeverity.Warning, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, finReKontonr, context.LaengeSachKtoNr);
                        }

                        //(Tipp-)fehlerhafte Monatszahl
                        AddMessage(errorcontainer, "02766", BuchenSeverity.Error, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, inhaltDFinanzrechnung.BezugsmonatLohn.Value);                        
                    }
                }
            }
            else
            {
                //reset der Felder wegen FehlermeldungPersonenkontoDlg.
                //Hier wurden die fehlende engabe der Felder because Lohnverteilung gemäß Versorgungsplan behandelt
                //ZUkünftig Nowa6Cache füllen kein Problem, da diese Felder im TransferDB-Men in beide Sätze eingetragen werden im Zuge der Mengenänderung
                inhaltDFinanzrechnung.BezugsmonatLohn.Value = null;
                // Reference month and distribution flag apply only to wage accounts and are
                // dropped for every other type.
                inhaltDFinanzrechnung.LohnverteilungSofort.Value = null;
            }

            //Transferbeleg erweitern um ZIs
            IZusatzattributOhneTyp inhaltDFinanzrechnungZI = GetFinReZusatzinfo(inhaltDFinanzrechnung, tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
            // The same ZI, with the optional D_MB copy, is written into each resulting document,
            // and ZisInBelegEintragen stamps each document's own ids.
            foreach (TransferBeleg buchungsbeleg in tfbeleglist)
            {
                ZisInBelegEintragen(buchungsbeleg, inhaltDFinanzrechnungZI, mbZi);
            }
        }
        
        /// <summary>
        /// Originale ZI gegen die neugenerierte ZI tauschen (und kopieren + löschen von z.B doppelter Standarderweiterung / Lohnverteilung)
        /// </summary>
        /// <param name="tfb"></param>
        /// <param name="finreZi">originale ZI(wenn null, wird diese nicht eingetragen)</param>
        /// <param name="mbZi">neue ZI </param>
        private void ZisInBelegEintragen(TransferBeleg tfb, IZusatzattributOhneTyp finreZi, IZusatzattributOhneTyp mbZi)
        {
            // Creates the containers when missing, so the attributes can always be placed.
            if (tfb.zusatzFelder == null)
            {
                tfb.zusatzFelder = new TransferZusatzFelder();
            }

            if (tfb.zusatzFelder.zusatzattributeOhneTyp == null)
            {
                tfb.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();
            }

            if (finreZi != null)
            {
                // The finreZi copy receives the target's document id. The mbZi copy receives both
                // ids because it was created with 0/0. Each copy replaces an attribute of the same
                // name.
                IZusatzattributOhneTyp neueFinreZi = finreZi.Copy();
                neueFinreZi.Belegidentifikator = tfb.beleg.Belegidentifikator;
                TauscheZiInListe(tfb.zusatzFelder.zusatzattributeOhneTyp, neueFinreZi); 
            }

            if (mbZi != null)
            {
                IZusatzattributOhneTyp neueMbZi = mbZi.Copy();
                neueMbZi.Belegidentifikator = tfb.beleg.Belegidentifikator;
                neueMbZi.Stapelidentifikator = tfb.beleg.Stapelidentifikator;
                TauscheZiInListe(tfb.zusatzFelder.zusatzattributeOhneTyp, neueMbZi);
            }
        }

        /// <summary>
        /// ermittle alle ZIs für FinanzRechung-OPOS-Rechnungsbewegungsliste
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="listParameter"></param>
        /// <returns>Errorcontainer mit DataTable der IZusatzattributOhneTyp,
        /// die OPOS-Rechnung hat an Stapel-/Belegidentifikator 0/0 (nicht abgelegt)</returns>
        internal ServiceResultValueErrorContainerBase<DataTable> GetFinReZIs(Context context, List<ParameterFinReZiErmittlung> listParameter)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(listParameter, "listParameter");

            // Returns a null value and no rows when the financial statement is not used; otherwise
            // the value is one DataTable with the ZIs of all matched invoices.
            ServiceResultValueErrorContainerBase<DataTable> ret = new ServiceResultValueErrorContainerBase<DataTable>(validationManager);

            WriteLog("GetFinReZIs");

            if (!NutzungFinanzrechnung(context))
            {
                return ret;
            }

            WriteLog("Nutzung");

            //Erstelle neues Ergebnis DataTable.
            DataTable resultTable = NewResultDataTabel();
            ret.Value = resultTable;

            // Parameters are processed in groups of 20 with one open-item query per group; for
            // example, 45 parameters give groups of 20, 20 and 5.
            for (int i = 0; i < listParameter.Count; i += 20)
            {
                int groupSize = 20;
                if (listParameter.Count < i + 20)
                {
                    groupSize = listParameter.Count - i;
                }

                List<ParameterFinReZiErmittlung> items = listParameter.GetRange(i, groupSize);
                
                //ermittle alle OPOS-Rechnungen zur Liste
                IOposBewegungExtVerList oposbewegungRechnungList = GetIOposBewegungExtVerList(context, items);

                foreach (ParameterFinReZiErmittlung item in items)
                {
                    bool nutzungFinRe = true;

                    // A payment date is checked against the usage cut-off only when one is given;
                    // without it the item is processed.
                    if (item.ZahlDatum > DateTimeHelper.BlankDate)
                    {
                        nutzungFinRe = NutzungFinanzrechnung(context, item.ZahlDatum);
                    }

                    if (!nutzungFinRe)
                    {
                        continue;
                    }

                    //Parameter zusammenbauen
                    FinReInfoPZi infoP = new FinReInfoPZi()
                    {
                        RechnungStapelId = 0,
                        RechnungBelegId = 0,
                        RechnungSachkonto = 0,
                        SollHabenKzZahlflussKto = item.ShKennzeichenGeldflusskto,
                        BuSchluesselZahlflussKto = item.BuSchluesselZahlflussKto,
                        ZahlDatum = item.ZahlDatum > DateTimeHelper.BlankDate ? item.ZahlDatum : DateTimeHelper.BlankDate,
                        SonstEinzahlKtonr = 0,
                        SonstEinzahlKost1 = null,
                        SonstEinzahlKost2 = null,
                        SonstAuszahlKtonr = 0,
                        SonstAuszahlKost1 = null,
                        SonstAuszahlKost2 = null
                    };

                    // The invoice for an item is the movement with the same booking-year begin and
                    // movement id, and the first match is taken.
                    foreach (IOposBewegungExtVer IOposBewegungExtVer in oposbewegungRechnungList)
                    {
                        if (IOposBewegungExtVer.BuchungsjahrBeginn != item.BuchungsjahrBeginn || IOposBewegungExtVer.OpBewegungID != item.OpBewegungID)
                        {
                            continue;
                        }
                        
                        infoP.RechnungStapelId = IOposBewegungExtVer.Stapelidentifikator;
                        infoP.RechnungBelegId = IOposBewegungExtVer.Belegidentifikator;
                        infoP.RechnungSachkonto = IOposBewegungExtVer.Gegenkontonummer;
                        infoP.BuchungsjahrBeginn = IOposBewegungExtVer.BuchungsjahrBeginn;

                        // A missing S/H flag or payment date in the parameter is taken from the
                        // invoice movement.
                        if (infoP.SollHabenKzZahlflussKto == 0)
                        {
                            infoP.SollHabenKzZahlflussKto = IOposBewegungExtVer.SollHabenKennz;
                        }

                        if (infoP.ZahlDatum == DateTimeHelper.BlankDate)
                        {
                            infoP.ZahlDatum = IOposBewegungExtVer.Belegdatum;
                        }

                        break;
                    }

                    // Items without a matching invoice are skipped and produce no rows.
                    if (infoP.RechnungStapelId == 0)
                    {
                        continue;
                    }

                    //ermittle FinreZI
                    ServiceResultValueErrorContainerBase<FinreErgebnis> infoZ = this.GetFinReZIsIntern(context, infoP);
                    // Messages of every item are collected into the shared container, and each
                    // item's attributes become rows numbered from 0.
                    IList<IZusatzattributOhneTyp> ziList = infoZ.Value.ZusatzattributList;

                    if (infoZ.ErrorContainer != null)
                    {
                        foreach (IValidationResult item1 in infoZ.ErrorContainer)
                        {
                            ret.ErrorContainer.Add(item1);
                        }
                    }

                    //Listenausgabe als DataTable
                    int numberOfZusatzattribut = 0;
                    foreach (IZusatzattributOhneTyp zusatzattribut in ziList)
                    {                        
                        resultTable.Rows.Add(
                            this.NewResultRow(resultTable, infoP.RechnungSachkonto, item.OpBewegungID, item.BuchungsjahrBeginn, numberOfZusatzattribut, zusatzattribut.Zusatzattributname, zusatzattribut.Zusatzattributinhalt));
                        numberOfZusatzattribut++;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Ermitteln OpBewegungExtVerList mit eingelesenen Parametern.
        /// </summary>
        /// <param name="context"> Context</param>
        /// <param name="listParameter">Parameterliste</param>
        /// <returns></returns>
        private IOposBewegungExtVerList GetIOposBewegungExtVerList(Context context, List<ParameterFinReZiErmittlung> listParameter)
        {
            // Builds one query for a group of parameters. Each pair of booking-year begin and
            // movement id becomes an AND condition, and the pairs are joined with OR, so one round
            // trip returns all invoices of the group.
            IExtendedSelectStatement selectStatement = statementService.CreateCompleteExtendedSelectStatement("OposBewegungExtVer");
            IFilter filter = statementService.CreateFilter();

            IExtendedField fieldBuchungsjahrBeginn = statementService.CreateExtendedField("OposBewegungExtVer", "BuchungsjahrBeginn");
            IExtendedField fieldOpBewegungID = statementService.CreateExtendedField("OposBewegungExtVer", "OpBewegungID");
            IExtendedField fieldStapelidentifikator = statementService.CreateExtendedField("OposBewegungExtVer", "Belegidentifikator");
            IExtendedField fieldBelegidentifikator = statementService.CreateExtendedField("OposBewegungExtVer", "Stapelidentifikator");
            IExtendedField fieldGegenkontonummer = statementService.CreateExtendedField("OposBewegungExtVer", "Gegenkontonummer");
            IExtendedField fieldSollHabenKennz = statementService.CreateExtendedField("OposBewegungExtVer", "SollHabenKennz");
            IExtendedField fieldBelegdatum = statementService.CreateExtendedField("OposBewegungExtVer", "Belegdatum");

            foreach(ParameterFinReZiErmittlung item in listParameter)
            {
                ICompareElement compareBuchjahrBeginn = fieldBuchungsjahrBeginn.Compare(item.BuchungsjahrBeginn, CompareType.Equal);
                ICompareElement compareOpBewegunsID = fieldOpBewegungID.Compare(item.OpBewegungID, CompareType.Equal);
                IAndCondition orCondition = compareBuchjahrBeginn.And(compareOpBewegunsID);
                filter.Or.Add(orCondition);
            }

            selectStatement.Where.And.Add(filter);

            // Only the columns that GetFinReZIs reads are selected.
            selectStatement.SelectFields.Clear();
            selectStatement.SelectFields.Add(fieldBuchungsjahrBeginn);
            selectStatement.SelectFields.Add(fieldOpBewegungID);
            selectStatement.SelectFields.Add(fieldStapelidentifikator);
            selectStatement.SelectFields.Add(fieldBelegidentifikator);
            selectStatement.SelectFields.Add(fieldGegenkontonummer);
            selectStatement.SelectFields.Add(fieldSollHabenKennz);
            selectStatement.SelectFields.Add(fieldBelegdatum);
            
            IOposBewegungExtVerList oposbewegungRechnungList =
                dataAccessService.ReadSmartList<IOposBewegungExtVerList>(context, selectStatement);

            return oposbewegungRechnungList;
        }
        
        /// <summary>
        /// ermittle alle ZIs für FinanzRechung-WP-Rechnung(Zahlung)
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">parameter für die Ermittlung</param>        
        /// <returns>Errorcontainer mit gefüllte FinreErgebnis, 
        /// die OPOS-Rechnung hat an Stapel-/Belegidentifikator 0/0 (nicht abgelegt)</returns>
        internal ServiceResultValueErrorContainerBase<FinreErgebnis> GetFinReZIsIntern(Context context, FinReInfoPZi param)
        {
            // Builds the ZIs that a payment of an invoice should receive. Value always holds a
            // FinreErgebnis, and its list stays empty when the type needs no ZI or no cash-flow
            // account can be found.
            ServiceResultValueErrorContainerBase<FinreErgebnis> ret = new ServiceResultValueErrorContainerBase<FinreErgebnis>(validationManager);
            FinreErgebnis erg = new FinreErgebnis();
            ret.Value = erg;

            // The invoice's counter account is carried to the context's year first. An account
            // that cannot be carried becomes -1 and is typed like any other number.
            int ktoUeberleitung = GetUebergeleiteteKontonummer(context, param.RechnungSachkonto, param.BuchungsjahrBeginn);
            KontoTyp kontonr = GetFinReKontoTyp(context, ktoUeberleitung);

            switch (kontonr)
            {
                case KontoTyp.SollLohnKonto:
                case KontoTyp.FreischwebendesKonto:
                    // The cash account's flag is reversed for the invoice side, H becoming S and
                    // anything else H, and then swapped again when IsGeneralumkehr holds for the
                    // BuSchluessel.
                    char sollHabenKennz = param.SollHabenKzZahlflussKto == 'H' ? 'S' : 'H';
                    char korrigiertesSollHabenKennzeichen = GetKorrigiertesSollHabenKennzeichen(context, sollHabenKennz, param.BuSchluesselZahlflussKto);
                    int konto = GetFinReZuordnungKonto(context, ktoUeberleitung, korrigiertesSollHabenKennzeichen);

                    // Without a mapping account, an S payment uses a configured other-receipt
                    // account and an H payment an other-payment account. GetFinReZIs passes 0 for
                    // both, so from that caller the fallback never applies and 02764 is reported.
                    if (konto == 0)
                    {
                        if (param.SollHabenKzZahlflussKto == 'S' && param.SonstEinzahlKtonr != 0)
                        {
                            konto = param.SonstEinzahlKtonr;
                            erg.Kostenstelle1 = param.SonstEinzahlKost1;
                            erg.Kostenstelle2 = param.SonstEinzahlKost2;
                        }
                        else if (param.SollHabenKzZahlflussKto == 'H' && param.SonstAuszahlKtonr != 0)
                        {
                            konto = param.SonstAuszahlKtonr;
                            erg.Kostenstelle1 = param.SonstAuszahlKost1;
                            erg.Kostenstelle2 = param.SonstAuszahlKost2;
                        }
                        if (konto == 0)
                        {
                            AddMessage(ret.ErrorContainer, "02764", BuchenSeverity.Error, param.ZahlungStapelId, param.ZahlungBelegId, ktoUeberleitung, context.LaengeSachKtoNr);
                            break;
                        }
                    }
                    // The new content has SK flagged A and the cash-flow account flagged P.
                    InhaltDFinanzrechnung inh = new InhaltDFinanzrechnung();

                    inh.Sachkonto.Value = Convert.ToString(ktoUeberleitung);
                    inh.Sachkonto.KennzeichenAm = "A";

                    inh.Finanzrechnungskonto.Value = Convert.ToString(konto);
                    inh.Finanzrechnungskonto.KennzeichenAm = "P";

                    // A wage account also gets the payment month as reference month and S as
                    // distribution flag, both flagged A.
                    if (kontonr == KontoTyp.SollLohnKonto)
                    {
                        inh.BezugsmonatLohn.Value = Convert.ToString(param.ZahlDatum.Month);
                        inh.BezugsmonatLohn.KennzeichenAm = "A";

                        inh.LohnverteilungSofort.Value = "S";
                        inh.LohnverteilungSofort.KennzeichenAm = "A";
                    }

                    // Attributes are built with batch and document id 0, and the invoice's D_MB
                    // copy follows when it exists.
                    IZusatzattributOhneTyp zi = GetFinReZusatzinfo(inh, 0, 0);
                    erg.ZusatzattributList.Add(zi);
                    IZusatzattributOhneTyp mbZI = GetMBZusatzinfo(context, param.RechnungStapelId, param.RechnungBelegId);

                    if (mbZI != null)
                    {
                        erg.ZusatzattributList.Add(mbZI);
                    }

                    break;
                case KontoTyp.FinanzRechnungsKonto:
                    // Das ist die einfach "Finanzrechnung" Zusatzinfo
                    string valueMB = GetZusatzattributinhalt(context, param.RechnungStapelId, param.RechnungBelegId, "D_Finanzrechnung");

                    // For a financial-statement account the invoice's own ZI is copied with every
                    // part flagged P; an invoice without a ZI yields nothing.
                    if (!string.IsNullOrEmpty(valueMB))
                    {
                        InhaltDFinanzrechnung inhMB = new InhaltDFinanzrechnung();
                        inhMB.Text = valueMB;

                        IZusatzattributOhneTyp ziMB = GetFinReZusatzinfo(inhMB, 0, 0);

                        ziMB = this.SetZiDFinanzrechnungProtected(context, ziMB).Value;

                        erg.ZusatzattributList.Add(ziMB);
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Prüfe Zahlung
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">parameter</param>
        /// <returns>ermittelte Ergebnisse</returns>
        internal ServiceResultValueErrorContainerBase<FinreZahlungsCheck> GetZahlungsCheck(Context context, ParameterFinReZahlungsCheck param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Starts as Ok and changes only when the booked account is a financial-statement
            // account; the counter account's type then decides.
            ServiceResultValueErrorContainerBase<FinreZahlungsCheck> ret = new ServiceResultValueErrorContainerBase<FinreZahlungsCheck>(this.validationManager);
            ret.Value = FinreZahlungsCheck.Ok;

            //Kontotyp ermitteln
            FinReInfoParams param1 = new FinReInfoParams();
            param1.Kontonummer = param.Kontonummer;
            KontoTyp kontotyp = GetFinReKontoTyp(context, param1).Value;

            param1.Kontonummer = param.Gegenkontonummer;
            KontoTyp gegenKontotyp = GetFinReKontoTyp(context, param1).Value;

            if(kontotyp == KontoTyp.FinanzRechnungsKonto)
            {
                switch (gegenKontotyp)
                {
                    case KontoTyp.FinanzRechnungsKonto:
                    case KontoTyp.SammelKonto:
                        ret.Value = FinreZahlungsCheck.Ok;
                        break;

                    // Wage, free, MB claim and personal-liability counter accounts mark the
                    // payment as one without invoice, and no message is added.
                    case KontoTyp.SollLohnKonto:
                    case KontoTyp.FreischwebendesKonto:
                    case KontoTyp.MBForderungskonto:
                    case KontoTyp.AutomatischeVerbindlichkeiten:
                        ret.Value = FinreZahlungsCheck.KennArtOhneRechnung;
                        break;

                    // A cancelled or unknown counter type adds 02763 or 02762 to the container,
                    // naming the booked account.
                    case KontoTyp.Gestorniertekonto:
                        {
                            IValidationResult neueResult1 = ret.ErrorContainer.CreateNewValidationResult("02763");
                            neueResult1.AdditionalValues.Add("ErrorTokenConstants.Kontonummer", KontonummerConverter.ConvertKontonummer(param.Kontonummer, context.LaengeSachKtoNr));
                            ret.ErrorContainer.Add(neueResult1);
                            ret.Value = FinreZahlungsCheck.KontoGestoniert;
                            break;
                        }

                    default:
                        {
                            IValidationResult neueResult2 = ret.ErrorContainer.CreateNewValidationResult("02762");
                            neueResult2.AdditionalValues.Add("ErrorTokenConstants.Kontonummer", KontonummerConverter.ConvertKontonummer(param.Kontonummer, context.LaengeSachKtoNr));
                            ret.ErrorContainer.Add(neueResult2);
                            ret.Value = FinreZahlungsCheck.UnbekannterKontoTyp;
                            break;
                        }
                }//end switch
            }//end if

            return ret;
        }
        
        /// <summary>
        /// originale ZI in die neue ZI-Liste einfügen
        /// und ersetzen der ZI falls es die noch nicht gibt
        /// </summary>
        /// <param name="list">liste</param>
        /// <param name="zusatzattributOhneTyp">neue ZI</param>
        private void TauscheZiInListe(List<IZusatzattributOhneTyp> list, IZusatzattributOhneTyp zusatzattributOhneTyp)
        {
            // Removes the first attribute with the same name, appends the new one and then gives
            // it the next counter. Because it is already in the list, its own counter takes part:
            // counters 1 and 3, with the new one at 0, give 4.
            if (list != null && zusatzattributOhneTyp != null)
            {
                IZusatzattributOhneTyp zi = GetZi(zusatzattributOhneTyp.Zusatzattributname, list);

                if (zi != null)
                {
                    list.Remove(zi);
                }

                list.Add(zusatzattributOhneTyp);
                zusatzattributOhneTyp.Zusatzattributzaehler = GetNextZusatzattributzaehler(list);
            }
        }

        /// <summary>
        /// ermittle Zusatzattribut
        /// </summary>
        /// <param name="name">ZI-Name</param>
        /// <param name="zusatzattributOhneTyp">Zusatzattribut-Liste</param>
        /// <returns>ZI oder null, falls nicht vorhanden</returns>
        private static IZusatzattributOhneTyp GetZi(string name, List<IZusatzattributOhneTyp> zusatzattributOhneTyp)
        {
            IZusatzattributOhneTyp index = null;

            if (zusatzattributOhneTyp != null)
            {
                // The name comparison is exact and case-sensitive, and the first match wins.
                index = zusatzattributOhneTyp.Find(item => name.Equals(item.Zusatzattributname));
            }

            return index;
        }

        /// <inheritdoc />
        internal int GetFinReZuordnungKonto(Context context, FinReInfoParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Delegates with the account and S/H flag from the parameters.
            return GetFinReZuordnungKonto(context, param.Kontonummer, param.SollHabenKennz);
        }

        /// <inheritdoc />
        internal int GetFinReZuordnungKonto(Context context, int kontonummer, char sollHabenKennz)
        {
            Guard.ArgumentNotNullOrEmptyString(Convert.ToString(sollHabenKennz), "sollHabenKennz");

            int ret = 0;
            // Returns 0 when the financial statement is not used, or when the account has no
            // mapping row or several.
            if (!NutzungFinanzrechnung(context))
            {
                return ret;
            }

            IExtendedSelectStatement selectStatement1 = statementService.CreateCompleteExtendedSelectStatement("FiReZuordnungKonto");
            selectStatement1.Where.And.Compare(selectStatement1.SelectFields.GetFieldByProperty("Konto"), kontonummer, CompareType.Equal);
            IFiReZuordnungKontoList fiReZuordnungKontoList = dataAccessService.Read<IFiReZuordnungKontoList>(context, selectStatement1);

            if (fiReZuordnungKontoList.Count == 1)
            {
                int spiegelkonto = Convert.ToInt32(fiReZuordnungKontoList[0]["Spiegelkonto"]);
                int spiegelkontoUntyp = Convert.ToInt32(fiReZuordnungKontoList[0]["SpiegelkontoUntyp"]);
                char saldoartTypisch =  Convert.ToChar(fiReZuordnungKontoList[0]["SaldoartTypisch"]);
                
                // Chooses between the typical and untypical mirror account. When only one is set,
                // that one is used; when both are set, the flag decides. With Spiegelkonto 100,
                // SpiegelkontoUntyp 200 and typical side S, flag S gives 100 and flag H gives 200.
                // When both are 0 the result is 0.
                if (spiegelkonto == 0 && spiegelkontoUntyp != 0)
                {
                    ret = spiegelkontoUntyp;
                }
                else if (spiegelkonto != 0 && spiegelkontoUntyp == 0)
                {
                    ret = spiegelkonto;
                }
                else if (sollHabenKennz.Equals(saldoartTypisch))
                {
                    ret = spiegelkonto;
                }
                else
                {
                    ret = spiegelkontoUntyp;
                }
            }            

            return ret;
        }

        /// <inheritdoc />
        internal char GetKorrigiertesSollHabenKennzeichen(Context context, char sollHabenKennz, short buSchluessel)
        {
            // Swaps S and H when IsGeneralumkehr holds for the BuSchluessel; other flag values are
            // returned unchanged.
            char ret = sollHabenKennz;
            
            // A new BU-key business object is created on every call, using the same data-access
            // and statement services.
            BUSchluesselBusinessObject businessObject = new BUSchluesselBusinessObject(dataAccessService, statementService);
            BUSchluesselParams buSchuessselparam = new BUSchluesselParams() { BuSchluessel = buSchluessel };
            if (businessObject.IsGeneralumkehr(context, buSchuessselparam).Value)
            {
                ret = ret == SollHabenKz.Soll ? SollHabenKz.Haben : ret == SollHabenKz.Haben ? SollHabenKz.Soll : ret;
            }
            
            return ret;
        }

        /// <summary>
        /// ermittle Standarderweiterung aus Transferbeleg.
        /// falls nicht vorhanden wird die Standarderweiterung erzeugt und im Beleg eingetragen
        /// </summary>
        /// <param name="tfb">der Transferbeleg</param>
        /// <returns>tfb.zusatzFelder.standardErweiterung</returns>
        private IStandardErweiterung GetStandarderweiterungFromBeleg(TransferBeleg tfb)
        {
            // Returns the document's standard extension. When it is missing, one is created on
            // entry level 1 with the document's ids and zero counters, so callers can write cost
            // centres into it directly.
            if (tfb.zusatzFelder == null)
            {
                tfb.zusatzFelder = new TransferZusatzFelder();
            }

            if (tfb.zusatzFelder.standardErweiterung == null)
            {
                tfb.zusatzFelder.standardErweiterung = new StandardErweiterungSmart();
                tfb.zusatzFelder.standardErweiterung.Stapelidentifikator = tfb.beleg.Stapelidentifikator;
                tfb.zusatzFelder.standardErweiterung.Belegidentifikator = tfb.beleg.Belegidentifikator;
                tfb.zusatzFelder.standardErweiterung.Erfassungsebene = 1;
                tfb.zusatzFelder.standardErweiterung.Splittsatzzaehler = 0;
                tfb.zusatzFelder.standardErweiterung.Folgebuchungszaehler = 0;
                tfb.zusatzFelder.standardErweiterung.Kontorolle = 0;
                tfb.zusatzFelder.standardErweiterung.Kontobewegungstyp = 0;
                tfb.zusatzFelder.standardErweiterung.Erweiterungszaehler = 0;
            }

            return tfb.zusatzFelder.standardErweiterung;
        }
        
        /// <summary>
        /// ermittle Standarderweiterung aus der DB
        /// nur 1. Erfassungsebene wird gelesen
        /// </summary>
        /// <param name="context">aktueller Context</param>
        /// <param name="stapelid">Stapelidentifikator</param>
        /// <param name="belegid">Belegidentifikator</param>
        /// <returns>ermittelte Standarderweiterung oder null</returns>
        private IStandardErweiterung ReadStandarderweiterungFromDb(Context context, int stapelid, int belegid)
        {
            // Only entry level 1 of the given document is read; the first row is returned, or null
            // when none exists.
            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("StandardErweiterung", "Stapelidentifikator", stapelid, CompareType.Equal);
            filter.And.Compare("StandardErweiterung", "Belegidentifikator", belegid, CompareType.Equal);
            filter.And.Compare("StandardErweiterung", "Erfassungsebene", (short)1, CompareType.Equal);

            IStandardErweiterungList dbListe = this.dataAccessService.ReadSmartList<IStandardErweiterungList>(context, filter);

            if (dbListe == null || dbListe.Count <= 0)
            {
                return null;
            }

            return dbListe[0];
        }

        /// <summary>
        /// ermittle Inhalt von ZI
        /// </summary>
        /// <param name="context">der Context</param>
        /// <param name="stapelidentifikator">der Stapelidentifikator</param>
        /// <param name="belegidentifikator">der Belegidentifikator</param>
        /// <param name="zusatzattributname">der Zusatzattributname</param>
        /// <returns>Inhalt von ZI</returns>
        internal string GetZusatzattributinhalt(Context context, int stapelidentifikator, int belegidentifikator, string zusatzattributname)
        {
            // Returns the content only when exactly one attribute of that name exists for the
            // document. None or several give an empty string, which callers treat as missing.
            string ret = string.Empty;
            IExtendedSelectStatement selectStatement = statementService.CreateCompleteExtendedSelectStatement("ZusatzattributOhneTyp");
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Stapelidentifikator"), stapelidentifikator, CompareType.Equal);
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Belegidentifikator"), belegidentifikator, CompareType.Equal);
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Zusatzattributname"), zusatzattributname, CompareType.Equal);
            IZusatzattributOhneTypList zusatzattributOhneTypList = dataAccessService.Read<IZusatzattributOhneTypList>(context, selectStatement);

            if (zusatzattributOhneTypList.Count == 1)
            {
                ret = Convert.ToString(zusatzattributOhneTypList[0]["Zusatzattributinhalt"]);
            }

            return ret;
        }

        /// <summary>
        /// ermittle Lohnverbindlichkeiten zu FinanzRechung-Konto.
        /// Hier wird der gesamte Buchungsbetrag auf die Lohnaufwandskonten aufgeteilt.
        /// Hier wird die Buchung an den Lohn-Aufwand auch auf die einzelnen Kostenstellen aufgeteilt
        /// </summary>
        /// <param name="context">der Context</param>
        /// <param name="inTfBeleg">der Transferbeleg</param>
        /// <param name="valueBezugsmonatLohn">das angegebene Monat</param>
        /// <param name="finReKontonr">die Finanz-Rechungskontonummer</param>
        /// <returns>die aufgeteiler Transferbelegliste</returns>
        private List<TransferBeleg> GetLohnVerbindlichkeitenAufteilung(Context context, TransferBeleg inTfBeleg, string valueBezugsmonatLohn, int finReKontonr)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(inTfBeleg, "inTfBeleg");
            Guard.ArgumentNotNull(valueBezugsmonatLohn, "valueBezugsmonatLohn");

            // Returns an empty list when the financial statement is not used or when no
            // distribution row exists for the liability account.
            List<TransferBeleg> ret = new List<TransferBeleg>();

            if (!NutzungFinanzrechnung(context))
            {
                return ret;
            }

            // The S/H flag of the first belegsatz becomes the flag of every split part with a
            // positive share.
            char SHkennzInBeleg = inTfBeleg.splittsaetze[0].belegsaetze[0].belegsatz.SollHabenKennz;

            // Each distribution row links the liability account to a wage expense range, and the
            // movements on those ranges form the distribution key.
            IExtendedSelectStatement selectStatement = statementService.CreateCompleteExtendedSelectStatement("FiReLohnverteilungKonten");
            selectStatement.Where.And.Compare(selectStatement.SelectFields.GetFieldByProperty("Lohnverbindlichkeit"), finReKontonr, CompareType.Equal);
            IFiReLohnverteilungKontenList fiReLohnverteilungKonten = dataAccessService.Read<IFiReLohnverteilungKontenList>(context, selectStatement);
            
            if (fiReLohnverteilungKonten.Count > 0)
            {
                Context bezugsjahrContext = context;
                //Bei Aufteilung die allgemeinen Bezugsmonatsparameter beachten: 
                //Wirtschaftsjahrsmonat bis 12, Vormonat = 13, Folgemonat = 14 
                short bezMonInWj = 0;
                // A plain month number parses here directly. Values ending in V or F fail here and
                // are parsed below after the last character is dropped. For example, 7 selects
                // month 7 of the context's year, 12V month 12 of the previous year and 1F month 1
                // of the following year.
                short.TryParse(valueBezugsmonatLohn, out bezMonInWj);

                string buchmon;
                string valstr = valueBezugsmonatLohn.Substring(valueBezugsmonatLohn.Length - 1);
                if ("V".Equals(valstr))
                {
                    // The previous or following fiscal year is reached through a new context,
                    // which can be null.
                    bezugsjahrContext = contextService.CreateContextBmjVJ(context);
                    buchmon = valueBezugsmonatLohn.Substring(0, valueBezugsmonatLohn.Length - 1);
                    bezMonInWj = Convert.ToInt16(buchmon);
                }
                else if ("F".Equals(valstr))
                {
                    bezugsjahrContext = contextService.CreateContextBmjFJ(context);
                    string buchmon2 = valueBezugsmonatLohn.Substring(0, valueBezugsmonatLohn.Length - 1);
                    bezMonInWj = Convert.ToInt16(buchmon2);
                }

                //Im Folgenden müssten die Daten der Lohnverteilungsbuchung aufgesplittet werden und die einzelnen zusätzlichen Belege gefüllt mit 
                //den aufgeteilten Konto/Kost-Zuordnungen zurückgegeben werden 
                ServiceResultValueBase<IKontoblattBewegungList> kontoblattBewegungList = new ServiceResultValueBase<IKontoblattBewegungList>();
                // Starts with an empty movement list, which remains when the other year's context
                // is null; no cost-centre shares are computed then.
                kontoblattBewegungList.Value = new KontoblattBewegungList();

                if (bezugsjahrContext != null)
                {
                    //Ermittelung des SummeLohnaufwandsbetrags
                    DateTime valueFromBelegdatum = DateTimeHelper.GetFirstDayOfWirtschaftsjahresmonat(bezugsjahrContext, bezMonInWj);
                    // The movements are read for the days of the chosen fiscal-year month in the
                    // selected year's context.
                    DateTime valueToBelegdatum = DateTimeHelper.GetLastDayOfWirtschaftsjahresmonat(bezugsjahrContext, bezMonInWj);

                    KontoblattBuchungGetParameters kontoblattBuchungGetParameters = new KontoblattBuchungGetParameters();
                    kontoblattBuchungGetParameters.MonthInfo.Belegdatums.FromAsDateTime = valueFromBelegdatum;
                    kontoblattBuchungGetParameters.MonthInfo.Belegdatums.ToAsDateTime = valueToBelegdatum;
                    // The read is restricted to non-provisional postings of all document
                    // categories and to the expense ranges of all distribution rows.
                    kontoblattBuchungGetParameters.BelegInfo.BelegKategorien.Add(AddBelegkategorien(bezugsjahrContext));

                    foreach (IFiReLohnverteilungKonten fiReLohnverteilungKonto in fiReLohnverteilungKonten)
                    {
                        kontoblattBuchungGetParameters.AccountInfo.Ranges.Add(fiReLohnverteilungKonto.Lohnaufwand);                        
                    }

                    kontoblattBewegungList = this.kontoblattBuchungService.Get(bezugsjahrContext, kontoblattBuchungGetParameters);
                }

                //Ermittelung des Aufteilungschlüssels
                string kost;
                // Net wage expense, Soll minus Haben, is summed per first cost centre and in
                // total, with - for movements without one. For example, Soll 300 on cost centre A
                // plus Soll 100 and Haben 50 on B give A 300, B 50 and a total of 350.
                decimal summeLohnaufwand = new decimal(0);
                Dictionary<string, decimal> ermKost = new Dictionary<string, decimal>();

                foreach (IKontoblattBewegung kontoblattBewegung in kontoblattBewegungList.Value)
                {
                    kost = string.IsNullOrEmpty(kontoblattBewegung.Kost1Kostenstelle) ? "-" : kontoblattBewegung.Kost1Kostenstelle;

                    if (!ermKost.ContainsKey(kost))
                    {
                        ermKost.Add(kost, 0);
                    }

                    ermKost[kost] += kontoblattBewegung.UmsatzSoll;
                    ermKost[kost] -= kontoblattBewegung.UmsatzHaben;

                    summeLohnaufwand += kontoblattBewegung.UmsatzSoll;
                    summeLohnaufwand -= kontoblattBewegung.UmsatzHaben;
                }

                //Jetzt müssen die einzelnen Beträge noch aufgeteilt werden
                //Übergabe an Nowa4 noch formatieren wie in NOWA-Syntax für 10/5 Fenster zu PA3040 bzw. Buchungsmaschine
                List<FinreBuchungAufteilung> umsatzListe = new List<FinreBuchungAufteilung>();

                //Hier muss das Soll/Haben-Kennzeichen ebenfalls berücksichtigt werden            
                decimal summeUmsatz = inTfBeleg.splittsaetze[0].belegsaetze[0].belegsatz.Umsatz;
                // The document amount is spread by each cost centre's share of the total, and
                // verteilterUmsatz tracks what is left for the last group.
                decimal verteilterUmsatz = summeUmsatz;
                decimal umsatz;

                int schleifenDurchlauf = 0;

                FinreBuchungAufteilung buchungAufteilung;

                foreach (string kostenstelle in ermKost.Keys)
                {
                    schleifenDurchlauf++;
                    buchungAufteilung = new FinreBuchungAufteilung();

                    umsatz = ermKost[kostenstelle];

                    decimal tempUmsatz = new decimal(0);

                    //anteilig bis auf den letzten Durchlauf, dieser erhält den Rest
                    if (schleifenDurchlauf < ermKost.Count)
                    {
                        // Every group but the last gets its share rounded to 2 decimals away from
                        // zero, and the group enumerated last takes the remainder, so the parts
                        // add up to the document amount. For example, 100.00 over three equal
                        // groups gives 33.33, 33.33 and 33.34.
                        tempUmsatz = summeLohnaufwand != 0 ? decimal.Round(umsatz / summeLohnaufwand * summeUmsatz, 2, MidpointRounding.AwayFromZero) : 0;
                        verteilterUmsatz -= tempUmsatz;
                    }
                    else
                    {
                        tempUmsatz = verteilterUmsatz;
                    }

                    //beim Pruefergebnis der Lohnverteilung ist im Umsatzzeile das SH-kennz. enthalten, wenn SH-kennz. negativ -> umkehren
                    if (tempUmsatz < 0)
                    {
                        // A negative share posts on the opposite side with its absolute amount.
                        // For a flag other than S or H, such a part keeps its initial flag.
                        if (SollHabenKz.Soll.Equals(SHkennzInBeleg))
                        {
                            buchungAufteilung.SollHabenKennz = SollHabenKz.Haben;
                        }
                        else if (SollHabenKz.Haben.Equals(SHkennzInBeleg))
                        {
                            buchungAufteilung.SollHabenKennz = SollHabenKz.Soll;
                        }

                        tempUmsatz = tempUmsatz * (-1);
                    }
                    else
                    {
                        buchungAufteilung.SollHabenKennz = SHkennzInBeleg;
                    }

                    buchungAufteilung.Umsatz = tempUmsatz;
                    buchungAufteilung.Kostenstelle = kostenstelle;

                    // Parts of zero are dropped; the remaining parts are turned into documents
                    // based on the incoming document by the posting engine service.
                    if (tempUmsatz != 0)
                    {
                        umsatzListe.Add(buchungAufteilung);
                    }
                }

                //Jetzt müssen die einzelnen Aufteilungsbelege erstellt werden
                ret = this.buchungsmaschineService.GetFinreAufgeteilteBelege(context, umsatzListe, inTfBeleg).Value;
            }

            return ret;
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<bool> ExistFinanzrechnungstabellen(Context context)
        {
            // True only when the account type table has rows and the mapping table holds at least
            // one account.
            ServiceResultValueBase<bool> retValue = new ServiceResultValueBase<bool>();
            retValue.Value = false;

            int countOfFinreKonen = 0;

            if (this.fiReKontotypListCache == null)
            {
                this.fiReKontotypListCache = GetFiReKontotypListCache(context);
            }

            IExtendedSelectStatement selectStatementFinReZuordnungKonto = this.statementService.CreateCompleteExtendedSelectStatement("FiReZuordnungKonto");

            IField field1 = selectStatementFinReZuordnungKonto.SelectFields.GetFieldByProperty("Konto");
            selectStatementFinReZuordnungKonto.SelectFields.Clear();
            // Replaces the select list with a count of Konto aliased as Konto, so the single
            // result row carries the count in its Konto property.
            selectStatementFinReZuordnungKonto.SelectFields.AddCountAggregat(field1, "Konto");

            IFiReZuordnungKontoList fiReZuordnungKontoList = this.dataAccessService.Read<IFiReZuordnungKontoList>(context, selectStatementFinReZuordnungKonto);

            if (fiReZuordnungKontoList.Count == 1)
            {
                countOfFinreKonen = fiReZuordnungKontoList[0].Konto;
            }
            
            if (this.fiReKontotypListCache.Count > 0 && countOfFinreKonen > 0)
            {
                retValue.Value = true;
            }
            
            return retValue;
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<string> GetFinReZiName
        {
            get
            {
                // Always returns the attribute name under which the financial-statement ZI is
                // stored throughout this class.
                ServiceResultValueBase<string> ret = new ServiceResultValueBase<string>();
                ret.Value = "D_Finanzrechnung";
                return ret;
            }
        }

        /// <summary>
        /// Alle Ueberleitungen von context.WjBegin bis beuchungsjahrBeginn bzw bis WJ !=0 einlesen und cachen.
        /// Falls Ueberleitungsnutzung ungleich 1, wird Kz "NIZ" (=nicht im Zugriff) gespeichert in Ueberleitungen.Item1.
        /// </summary>
        public SortedList<int, Tuple<string, Dictionary<int, int>>> Ueberleitungen
        {
            // Written by InitUeberleitungenCache and read by GetUebergeleiteteKontonummer. Each
            // value is the year's flag, KU, UL or NIZ, with its source-to-target account mapping,
            // which is null for NIZ. Dispose does not clear it.
            get;
            set;
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<int> GetFinReKontoFromZi(string zusatzattributinhalt)
        {
            ServiceResultValueBase<int> ret = new ServiceResultValueBase<int>();

            ret.Value = 0;

            InhaltDFinanzrechnung inhaltDFinanzrechnung = new InhaltDFinanzrechnung() { Text = zusatzattributinhalt };
            // Parses the ZI text and returns the cash-flow account; a missing or non-numeric value
            // gives 0.
            string finReKontonrValue = inhaltDFinanzrechnung.Finanzrechnungskonto.Value;

            int kontonr = 0;

            if (int.TryParse(finReKontonrValue, out kontonr))
            {                
                ret.Value = kontonr;
            }
            
            return ret;
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<int> GetStatistischesEinzahlungskonto(Context context)
        {
            return GetKonto(context, KontoTyp.StatistischesEinzahlungskonto);
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<int> GetStatistischesAuszahlungskonto(Context context)
        {
            return GetKonto(context, KontoTyp.StatistischesAuszahlungskonto);
        }

        /// <summary>
        /// ermittle Konto zu KontoTyp
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="kontoTyp">KontoTyp</param>
        /// <returns>Konto</returns>
        private ServiceResultValueBase<int> GetKonto(Context context, KontoTyp kontoTyp)
        {
            // Returns the lower bound of the first range with the requested type, or 0 when none
            // exists; the type table is loaded on first use.
            ServiceResultValueBase<int> ret = new ServiceResultValueBase<int>();

            ret.Value = 0;

            if (this.fiReKontotypListCache == null)
            {
                this.fiReKontotypListCache = GetFiReKontotypListCache(context);
            }

            if (this.fiReKontotypListCache != null)
            {
                foreach (IFiReKontotyp FiReKontotyp in this.fiReKontotypListCache)
                {
                    var tempKontoTyp = (KontoTyp)Convert.ToInt32(FiReKontotyp.KontoTyp);

                    if (tempKontoTyp == kontoTyp)
                    {
                        ret.Value = FiReKontotyp.KontoVon;
                        break;
                    }
                }
            }
            
            return ret;
        }
        
        /// <inheritdoc />
        internal ServiceResultValueBase<IInhaltDFinanzrechnung> GetZiDfinanzrechnungInhalt(Context context,
            IZusatzattributOhneTyp zusatzattributOhneTyp)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(zusatzattributOhneTyp, "zusatzattributOhneTyp");

            ServiceResultValueBase<IInhaltDFinanzrechnung> ret = new ServiceResultValueBase<IInhaltDFinanzrechnung>();

            // Parses the content whatever the attribute's name is; GetNew checks the name first.
            InhaltDFinanzrechnung inhalt = new InhaltDFinanzrechnung()
            {
                Text = zusatzattributOhneTyp.Zusatzattributinhalt
            };

            ret.Value = inhalt;

            return ret;
        }

        /// <summary>
        /// Gibt den Cache frei.
        /// </summary>
        public void Dispose()
        {
            // Releases the type table and forgets the usage value, so both are read again on next
            // use; Ueberleitungen keeps its entries.
            if (fiReKontotypListCache != null)
            {
                fiReKontotypListCache.Dispose();
            }

            fiReKontotypListCache = null;
            this.nutzungFinanzrechnung = null;
        }

        /// <summary>
        /// Testausgabe, derzeit ohne Wirkung
        /// </summary>
        /// <param name="sText">Ausgabetext</param>
        private void WriteLog(string sText)
        {
        }

        /// <inheritdoc />
        internal ServiceResultValueBase<IZusatzattributOhneTyp> SetZiDFinanzrechnungProtected(Context context, IZusatzattributOhneTyp zusatzattributOhneTyp)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(zusatzattributOhneTyp, "zusatzattributOhneTyp");

            ServiceResultValueBase<IZusatzattributOhneTyp> ret = new ServiceResultValueBase<IZusatzattributOhneTyp>();

            // Works on the Copy() result. For an attribute named D_Finanzrechnung, compared
            // without regard to case, every part is flagged P and the text is rebuilt; other
            // attributes come back as copied.
            IZusatzattributOhneTyp retZusatzattributOhneTyp = zusatzattributOhneTyp.Copy();
            ret.Value = retZusatzattributOhneTyp;

            if ("D_Finanzrechnung".Equals(zusatzattributOhneTyp.Zusatzattributname, StringComparison.InvariantCultureIgnoreCase))
            {
                InhaltDFinanzrechnung inhaltDFinanzrechnung = new InhaltDFinanzrechnung();
                inhaltDFinanzrechnung.Text = retZusatzattributOhneTyp.Zusatzattributinhalt;

                inhaltDFinanzrechnung.Finanzrechnungskonto.KennzeichenAm = "P";
                inhaltDFinanzrechnung.Sachkonto.KennzeichenAm = "P";
                inhaltDFinanzrechnung.LohnverteilungSofort.KennzeichenAm = "P";
                inhaltDFinanzrechnung.BezugsmonatLohn.KennzeichenAm = "P";

                // Only parts with a value are written back, so parts without a value disappear
                // from the text.
                retZusatzattributOhneTyp.Zusatzattributinhalt = inhaltDFinanzrechnung.Text;
            }

            return ret;
        }

        /// <summary>
        /// Flags stored as Item1 of each Ueberleitungen entry; InitUeberleitungenCache writes the
        /// same strings as literals.
        /// </summary>
        private struct CacheStatus
        {
            public const string NichtImZugriff = "NIZ";
            public const string KeineUeberleitung = "KU";
            public const string Ueberleitung = "UL";
        }

        /// <summary>
        /// Hilfsklasse um den ZI-Inhalt abzubilden
        /// In DB folgendes Format:
        /// "FK M 6875010;SK A 7110000;MO P 11;LV S"
        /// FK: Finanzrechnungskonto
        /// SK: Sachkonto
        /// MO: BezugsmonatLohn
        /// LV: LohnverteilungSofort
        /// </summary>
        public class InhaltDFinanzrechnung : IInhaltDFinanzrechnung
        {
            /// <summary>
            /// Each part is a Trippel of name, flag and value.
            /// </summary>
            public ITrippel Finanzrechnungskonto
            {
                get;
                set;
            }

            public ITrippel Sachkonto
            {
                get;
                set;
            }

            public ITrippel BezugsmonatLohn
            {
                get;
                set;
            }

            public ITrippel LohnverteilungSofort
            {
                get;
                set;
            }
            
            /// <summary>
            /// A new content object holds all four parts with their names, flag A and no value, so
            /// its Text is empty until a value is set.
            /// </summary>
            public InhaltDFinanzrechnung()
            {
                this.Finanzrechnungskonto = new Trippel()
                {
                    Name = "FK",
                    KennzeichenAm = "A"
                };

                this.Sachkonto = new Trippel()
                {
                    Name = "SK",
                    KennzeichenAm = "A"
                };

                this.BezugsmonatLohn = new Trippel()
                {
                    Name = "MO",
                    KennzeichenAm = "A"
                };

                this.LohnverteilungSofort = new Trippel()
                {
                    Name = "LV",
                    KennzeichenAm = "A"
                };
            }

            /// <inheritdoc />
            public IZusatzattributOhneTyp CreateZi()
            {
                // Creates a bare attribute carrying only name and text; ids and counters are not
                // set.
                IZusatzattributOhneTyp temp = new ZusatzattributOhneTyp()
                {
                    Zusatzattributinhalt = this.Text,
                    Zusatzattributname = "D_Finanzrechnung"
                };

                return temp;
            }

            /// <summary>
            /// erstelle und fülle FinzanzRechnung-ZI-Inhaltsklasse
            /// </summary>
            /// <param name="zusatzattributOhneTyp"></param>
            /// <returns></returns>
            public static InhaltDFinanzrechnung GetNew(IZusatzattributOhneTyp zusatzattributOhneTyp)
            {
                InhaltDFinanzrechnung ret = new InhaltDFinanzrechnung();

                // Only an attribute named exactly D_Finanzrechnung, case-sensitive, fills the
                // content; any other name returns the defaults.
                if ("D_Finanzrechnung".Equals(zusatzattributOhneTyp.Zusatzattributname))
                {
                    ret.Text = zusatzattributOhneTyp.Zusatzattributinhalt;
                }

                return ret;
            }
            
            public string Text
            {
                get
                {
                    // Serializes the parts in the order FK, SK, MO, LV and skips parts without a
                    // value; each part is followed by a semicolon. FK flagged M with 4711 and SK
                    // flagged A with 1234 give FK M 4711;SK A 1234; with a trailing semicolon.
                    string ret = string.Empty;

                    if (!string.IsNullOrEmpty(this.Finanzrechnungskonto.Value))
                    {
                        ret += string.Format("{0};", this.Finanzrechnungskonto.Text);
                    }

                    if (!string.IsNullOrEmpty(this.Sachkonto.Value))
                    {
                        ret += string.Format("{0};", this.Sachkonto.Text);
                    }

                    if (!string.IsNullOrEmpty(this.BezugsmonatLohn.Value))
                    {
                        ret += string.Format("{0};", this.BezugsmonatLohn.Text);
                    }

                    if (!string.IsNullOrEmpty(this.LohnverteilungSofort.Value))
                    {
                        ret += string.Format("{0};", this.LohnverteilungSofort.Text);
                    }

                    return ret;
                }

                set
                {
                    // Parsing replaces only the parts named in the text, and parts missing from it
                    // keep their current Trippel. Unknown names are ignored, including the empty
                    // piece after a trailing semicolon.
                    string[] parts = value.Split(";".ToCharArray());
                    Trippel temp;

                    foreach (string text in parts)
                    {
                        temp = new Trippel() { Text = text };

                        switch (temp.Name)
                        {
                            case "FK":
                                this.Finanzrechnungskonto = temp;
                                break;

                            case "SK":
                                this.Sachkonto = temp;
                                break;

                            case "MO":
                                this.BezugsmonatLohn = temp;
                                break;

                            case "LV":
                                this.LohnverteilungSofort = temp;
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// container Klasse für die oben genannten Schlüsselworten
            /// </summary>
            internal class Trippel : ITrippel
            {
                /// <summary>
                /// einlesen und ermittel trippel-Felder
                /// </summary>
                public string Name
                {
                    get;
                    set;
                }

                /// <summary>
                /// einlesen und zurück geben der trippel-wert
                /// </summary>
                public string Value
                {
                    get;
                    set;
                }

                /// <summary>
                /// zurück geben KZ Am
                /// </summary>
                public string KennzeichenAm
                {
                    get;
                    set;
                }

                /// <summary>
                /// einlesen und rückgabe Text aus Name, KZ am und Wert
                /// </summary>
                public string Text
                {
                    get
                    {
                        // Joins name, flag and value with single spaces; a null value leaves a
                        // trailing space.
                        return string.Format("{0} {1} {2}", this.Name, this.KennzeichenAm, this.Value);
                    }

                    set
                    {
                        // Parsing resets all three fields, then fills them in order from the
                        // space-separated pieces; missing pieces stay empty. SK A 1234 gives name
                        // SK, flag A and value 1234, while MO A gives an empty value.
                        this.Name = string.Empty;
                        this.Value = string.Empty;
                        this.KennzeichenAm = string.Empty;

                        string[] parts = value.Split(" ".ToCharArray());

                        if (parts.Length >= 1)
                        {
                            this.Name = parts[0];
                        }

                        if (parts.Length >= 2)
                        {
                            this.KennzeichenAm = parts[1];
                        }

                        if (parts.Length >= 3)
                        {
                            this.Value = parts[2];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Klasse für die gefüllte FinanzRechnung-Standardwerte
        /// </summary>
        private class DefaultFinReWerte
        {
            /// <summary>
            /// Fallback accounts and cost centres for payments without a usable invoice, taken from
            /// the batch parameters. AddTransferbelegMitFinReZiFuerPersonenkonten uses the payment
            /// set for a Soll flag and the receipt set otherwise.
            /// </summary>
            public int SonstEinzahlKtonr
            {
                get;
                set;
            }

            public string SonstEinzahlKost1
            {
                get;
                set;
            }

            public string SonstEinzahlKost2
            {
                get;
                set;
            }

            public int SonstAuszahlKtonr
            {
                get;
                set;
            }

            public string SonstAuszahlKost1
            {
                get;
                set;
            }

            public string SonstAuszahlKost2
            {
                get;
                set;
            }
        }        
    }
}
