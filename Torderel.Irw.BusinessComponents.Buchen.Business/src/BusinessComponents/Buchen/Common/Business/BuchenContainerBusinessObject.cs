/*
 * Builds, reads, completes and flattens the object tree of a posting batch: a TransferStapel holds
 * TransferBeleg entries, and each of those holds TransferSplittsatz groups of TransferBelegsatz
 * lines with their movements, extensions, attributes and receipt references. Static factories
 * return records filled with default values, and the ConvTo methods copy any implementation into a
 * new Smart object. The read methods query tables through the two injected services and nest the
 * rows by matching Stapel, Beleg, Splittsatz and Folgebuchung counters, so receipts and lines must
 * be in place before anything that is looked up by them. The Convert methods walk a finished tree
 * and append copies to one new ExtendedDataObjectSet per call.
 */
using System.Collections.Generic;
using D = System.Decimal;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Interop.EbCOMReweServer;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Container-Businessobjekt für die Buchenkomponente Erfassung
    /// </summary>
    internal class BuchenContainerBusinessObject
    {
        #region Konstruktoren
        /// <summary>
        /// Runs the ReadSmartList query of every instance read method. It is set once in the
        /// constructor and never replaced, so all reads of one instance go through the same
        /// service.
        /// </summary>
        private IDataAccessService dataAccessService;
        /// <summary>
        /// Only builds the filters and extended fields for those queries. All data is fetched
        /// through dataAccessService.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataAccessService"></param>
        /// <param name="statementService"></param>
        public BuchenContainerBusinessObject(IDataAccessService dataAccessService, 
                                             IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
            Guard.ArgumentNotNull(statementService, "statementService");

            // The services are kept for the lifetime of the object. The static members, which are
            // all factories, all Convert methods and all Add helpers, never use them and work
            // without an instance.
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }
        #endregion Konstruktoren

        #region Methoden: neues Objekt mit erforderlichen Werten
        /// <summary>
        /// erzeugt Stapel mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IStapel GetDefaultStapel()
        {
            // Sets every field of a new StapelSmart explicitly. Key and version fields are 0,
            // texts are empty rather than null, and dates are DateTimeHelper.BlankDate. MdtId, WJ
            // and Stapelidentifikator stay 0 until the caller fills them, so the record does not
            // yet identify a stored batch.
            IStapel result = new StapelSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Stapelinhaltsart = 1; //Finanzbuchführung
            result.Bereichsnummer = 0;
            result.Buchungstyp = 1; //Ist
            result.PeriodeVon = DateTimeHelper.BlankDate;
            result.PeriodeBis = DateTimeHelper.BlankDate;
            result.WjMonat = 0;
            result.WjMonatsende = DateTimeHelper.BlankDate;
            result.Stapelnummer = "";
            result.Stapelbezeichnung = "";
            result.Diktatkuerzel = "";
            // GetDefaultBeleg uses the same Herkunftskennzeichen, so a batch and its receipts
            // start with matching origin codes.
            result.Herkunftskennzeichen = "RE";

            return result;
        }

        /// <summary>
        /// erzeugt Beleg mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IBeleg GetDefaultBeleg()
        {
            // Produces a receipt header with zero identifiers and counters. Belegkategorie 10 is
            // one of the two categories that ReadFibuStapelForNabu selects. Belegpruefstatus 1 is
            // one of the two states that ReadFibuBelegForOpos and ReadFibuStapelForNabu accept, so
            // a receipt stored with these defaults passes both filters.
            IBeleg result = new BelegSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Beleggruppenzaehler = 0;
            result.Primanotazaehler = 0;
            result.Herkunftskennzeichen = "RE";
            result.Belegkategorie = 10;
            result.Belegpruefstatus = 1;
            result.Belegkreis = 5;
            result.Belegart = "";
            result.Belegdatum = DateTimeHelper.BlankDate;
            result.EBKennzeichen = 0;
            // The conversion rate starts at D.Zero instead of a rate, and WaehrungPreis is empty,
            // so no price currency is recorded by default.
            result.Umrechnungskurs = D.Zero;
            result.WaehrungPreis = "";
            result.LastModifiedVersion = 0;

            return result;
        }

        /// <summary>
        /// erzeugt Belegsatz mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IBelegsatz GetDefaultBelegsatz()
        {
            // Creates a posting line with all counters at 0 and with Splittsatztyp and
            // Folgebuchungstyp at 1. These are the same values CompleteStapelInfo forces on
            // imported lines. All amounts are D.Zero and all texts are empty, so AddBelegsatz
            // finds no null text to replace on a default line.
            IBelegsatz result = new BelegsatzSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Splittsatztyp = 1;
            result.Folgebuchungstyp = 1;
            // BruttoNettoKennz starts as 'B'. SollHabenKennz starts as '\0', so no debit or credit
            // side is chosen until the caller sets one.
            result.BruttoNettoKennz = 'B';
            result.Waehrung = "";
            result.SollHabenKennz = '\0';
            result.Umsatz = D.Zero;
            result.UmsatzNetto = D.Zero;
            result.UmsatzInBasiswaehrung = D.Zero;
            result.Kontonummer = 0;
            result.KontoUmsatzNetto = D.Zero;
            result.KontoUmsatzSteuer = D.Zero;
            result.KontoKennzSteuersatz = 0;
            result.KontoSteuersatz = D.Zero;
            result.Gegenkontonummer = 0;
            result.GegenkontoUmsatzNetto = D.Zero;
            result.GegenkontoUmsatzSteuer = D.Zero;
            result.GegenkontoKennzSteuersatz = 0;
            result.GegenkontoSteuersatz = D.Zero;
            result.BuSchluessel = 0;
            result.BuSchluesselGeneriert = 0;
            result.KennzGeneralumkehr = 0;
            result.KennzAufzuteilendeVorsteuer = 0;
            result.KennzAufhebungAutomatik = 0;
            result.Umsatzsteuerschluesselnummer = 0;
            result.LuLSachverhalt = 0;
            result.LuLFunktionsergaenzung = 0;
            result.UschlHauptfunktionstyp = 0;
            result.UschlHauptfunktionsnummer = 0;
            result.UschlFunktionsergaenzung = 0;
            result.UschlFunktErgZeitunabh = 0;
            result.Belegnummer = "";
            result.Belegnummer2 = "";
            result.Text = "";
            result.Skonto = D.Zero;
            result.LieferUndLeistungsdatum = DateTimeHelper.BlankDate;
            result.EuInformationsart = 0;
            result.EuLand = "";
            result.EuSteuersatz = D.Zero;
            result.EuUstidZiffernteil = "";
            // '-' is the same value CompleteStapelInfo writes into VersteuerungsartAbw when a line
            // holds none of K, S, I, Z or P.
            result.VersteuerungsartAbw = '-';
            result.VersteuerungsartMpd = '-';
            result.Klassifikator = 0;
            result.LufBuchungsart = 0;

            return result;
        }

        /// <summary>
        /// erzeugt StandardErweiterung mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IStandardErweiterung GetDefaultStandardErweiterung()
        {
            // Erfassungsebene 1 places the extension at receipt level in
            // InsertStandarderweiterung, and it is the level ReadFibuStapelForNabu picks. A caller
            // building an extension for a split group, a follow-up or an account extension must
            // change it to 2, 3 or 4, otherwise it lands on the receipt.
            IStandardErweiterung result = new StandardErweiterungSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Erfassungsebene = 1;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Kontorolle = 0;
            result.Kontobewegungstyp = 0;
            result.Erweiterungszaehler = 0;

            // The three cost slots and the two quantity slots start as null, not as empty text or
            // 0. ClearUnusedAttributes turns empty or zero values in the same fields back into
            // null.
            result.Kost1Dispoart = null;
            result.Kost1Disponummer = null;
            result.Kost1Kostebene = null;
            result.Kost1Kostenstelle = null;

            result.Kost2Dispoart = null;
            result.Kost2Disponummer = null;
            result.Kost2Kostebene = null;
            result.Kost2Kostenstelle = null;

            result.Kost3Dispoart = null;
            result.Kost3Disponummer = null;
            result.Kost3Kostebene = null;
            result.Kost3Kostenstelle = null;

            result.Menge1Einheit = null;
            result.Menge1Wert = null;

            result.Menge2Einheit = null;
            result.Menge2Wert = null;

            // The reference and attribute counts start at 0. ConvertToExtendedDOSForCache raises
            // them on the copy it writes, by one for each attached reference and by the size of
            // each attribute list.
            result.AnzBelegverweisDigital = 0;
            result.AnzBelegverweisElektr = 0;
            result.AnzZusatzAttrOhneTyp = 0;

            //SmartClient-Felder
            result.Stueck = 0;
            // Gewicht and Stueck start at 0, although ClearUnusedAttributes turns a 0 in these
            // fields into null. KostDatum and MBIdentifikator start as null.
            result.Gewicht = 0;
            result.Gewichtseinheit = 0;
            result.KostDatum = null;
            result.MBIdentifikator = null;

            return result;
        }

        /// <summary>
        /// erzeugt ZusatzattributOhneTyp mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IZusatzattributOhneTyp GetDefaultZusatzattributOhneTyp()
        {
            // Returns an attribute at Erfassungsebene 1. InsertZusatzattributOhneTypData leaves
            // the split counter of such an attribute untouched, while at any other level it
            // replaces a missing or 0 Splittsatzzaehler with 1. Name and content are empty, never
            // null.
            IZusatzattributOhneTyp result = new ZusatzattributOhneTypSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Erfassungsebene = 1;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Kontorolle = 0;
            result.Kontobewegungstyp = 0;
            result.Erweiterungszaehler = 0;
            result.Zusatzattributzaehler = 0;
            result.Zusatzattributname = "";
            result.Zusatzattributinhalt = "";

            return result;
        }

        /// <summary>
        /// erzeugt Belegverweis mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IBelegVerweis GetDefaultBelegVerweis()
        {
            // Verweisart 0 matches none of the cases 1 to 5 in CompleteBelegverweis, so no
            // electronic detail is loaded for a reference that keeps this default. AddBelegverweis
            // still counts such a reference as electronic, because only Verweisart 1 counts as
            // digital.
            IBelegVerweis result = new BelegVerweisSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.BelegverweisIdentifikator = 0;
            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Verweisart = 0;
            result.Quellsystem = "";
            result.Beleglink = "";

            //SmartClient-Felder
            result.AufteilungPositionsNr = null;
            result.AufteilungAnzahlPositionen = null;
            result.AufteilungGesamtbetrag = null;

            return result;
        }

        /// <summary>
        /// erzeugt elektrKassenbeleg mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrKassenbeleg GetDefaultElektrKassenbeleg()
        {
            // Belegverweisidentifikator 0 links the record to no reference yet.
            // InsertElektrKassenbeleg matches cash receipts to a reference only by this field, so
            // it must equal the reference's BelegverweisIdentifikator before the record is used.
            IElektrKassenbeleg result = new ElektrKassenbelegSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Belegverweisidentifikator = 0;
            result.Waehrung = "";
            result.Umsatz = 0;
            result.Rechnungsnummer = "";
            result.Belegfeld2 = "";
            // Belegdatum starts at BlankDate, the lower bound AddBelegverweis also enforces for
            // this record.
            result.Belegdatum = DateTimeHelper.BlankDate;
            result.Skonto = 0;
            result.Buchungstext = "";

            //SmartClient-Felder
            result.Steuersatz = null;
            result.Anfangsbestand = null;
            result.Endbestand = null;
            result.Endbestandsdatum = null;

            return result;
        }

        /// <summary>
        /// erzeugt elektrKontoauszug mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrKontoauszug GetDefaultElektrKontoauszug()
        {
            // Valutadatum is a number here and starts at 0, while Buchungsdatum is a date set to
            // BlankDate. Anfangsbestand and Endbestand are null, so a statement without balances
            // can be told apart from one with zero balances.
            IElektrKontoauszug result = new ElektrKontoauszugSmart();

            result.MdtId = 0;
            result.Belegverweisidentifikator = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Valutadatum = 0;
            result.Buchungsdatum = DateTimeHelper.BlankDate;
            result.Umsatz = 0;
            result.WaehrungUmsatz = "";
            result.Anfangsbestand = null;
            result.WaehrungAnfangsbestand = "";
            result.Endbestand = null;
            result.WaehrungEndbestand = "";
            result.Geschaeftspartnername = "";
            result.GeschaeftspartnerBlz = 0;
            result.GeschaeftspartnerKtoNr = "";
            result.Verwendungszweck = "";
            result.Geschaeftsvorgangscode = "";
            result.Bankbuchungstext = "";
            result.Primanotennummer = "";
            result.Kundenreferenz = "";
            result.BaBuId = "";

            return result;
        }

        /// <summary>
        /// erzeugt elektrRechnungsbeleg mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrRechnungsbeleg GetDefaultElektrRechnungsbeleg()
        {
            // Both totals start at D.Zero and AnzahlRechnungspositionen starts at 0. Nothing here
            // ties that count to the positions InsertElektrRechnungspositionen later attaches to
            // the reference.
            IElektrRechnungsbeleg result = new ElektrRechnungsbelegSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Belegverweisidentifikator = 0;
            result.Belegart = "";
            result.AnzahlRechnungspositionen = 0;
            result.Name = "";
            result.GesamtbetragNetto = D.Zero;
            result.GesamtbetragBrutto = D.Zero;
            result.Waehrung = "";
            result.Rechnungsdatum = DateTimeHelper.BlankDate;
            result.Rechnungsnummer = "";
            result.Kundennummer = "";

            return result;
        }

        /// <summary>
        /// erzeugt elektrRechnungsposition mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrRechnungsposition GetDefaultElektrRechnungsposition()
        {
            // Menge is text, not a number, and starts empty like Artikelbezeichnung.
            // AddBelegverweis replaces a null in either field with empty text.
            IElektrRechnungsposition result = new ElektrRechnungspositionSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Belegverweisidentifikator = 0;
            result.ZaehlerRechnungsposition = 0;
            result.PositionsbetragNetto = D.Zero;
            result.PositionsbetragBrutto = D.Zero;
            result.Artikelbezeichnung = "";
            result.Menge = "";

            //SmartClient-Felder
            result.Steuersatz = null;

            return result;
        }

        /// <summary>
        /// erzeugt elektrSteuerposition mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrSteuerposition GetDefaultElektrSteuerposition()
        {
            // Only the keys and the net amount are set. The rate is left null, and AddBelegverweis
            // copies tax positions without replacing any values.
            IElektrSteuerposition result = new ElektrSteuerpositionSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Belegverweisidentifikator = 0;
            result.ZaehlerSteuerposition = 0;
            result.PositionsbetragNetto = D.Zero;

            //SmartClient-Felder
            result.Steuersatz = null;

            return result;
        }

        /// <summary>
        /// erzeugt elektrZahlsatz mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IElektrZahlsatz GetDefaultElektrZahlsatz()
        {
            // Holds the payment fields of GetDefaultElektrKontoauszug without balances or bank
            // reference texts. Valutadatum is again a number that starts at 0.
            IElektrZahlsatz result = new ElektrZahlsatzSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Belegverweisidentifikator = 0;
            result.Waehrung = "";
            result.Umsatz = 0;
            result.Buchungsdatum = DateTimeHelper.BlankDate;
            result.Valutadatum = 0;
            result.Geschaeftspartnername = "";
            result.GeschaeftspartnerBlz = 0;
            result.GeschaeftspartnerKtoNr = "";
            result.Verwendungszweck = "";
            result.Geschaeftsvorgangscode = "";

            return result;
        }

        /// <summary>
        /// erzeugt ZabilErweiterung mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IZabilErweiterung GetDefaultZabilErweiterung()
        {
            // A Splittsatzzaehler of 0 is replaced with 1 by InsertZabilErweiterungData, and by
            // CompleteStapelInfo under its batch conditions. A default record therefore attaches
            // to split group 1 unless the caller sets another counter.
            IZabilErweiterung result = new ZabilErweiterungSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Splittsatzzaehler = 0;
            // string.Empty is the same value AddZabilErweiterung puts into ImportExportKz and Land
            // when they are null.
            result.ImportExportKz = string.Empty;
            result.Dienstleistung = 0;
            result.Land = string.Empty;
            result.Wert = D.Zero;

            return result;
        }

        /// <summary>
        /// erzeugt OposEingabe mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IOposEingabe GetDefaultOposEingabe()
        {
            // Almost every input value has a companion field ending in Eing, and every such
            // companion starts at 0. Value fields that hold dates, rates or amounts start as null,
            // and numeric keys and flags start at 0. Erfassungsebene 1 is the only level
            // InsertOposEingabe accepts.
            IOposEingabe result = new OposEingabeSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Erfassungsebene = 1;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Kontorolle = 0;
            result.Kontobewegungstyp = 0;
            result.Erweiterungszaehler = 0;
            result.Faelligkeit = null;
            result.FaelligkeitEing = 0;
            // DivAdressNr, Forderungsart and OpNummer start empty, which is the same value
            // AddOposEingabe writes when they are null.
            result.DivAdressNr = "";
            result.DivAdressNrEing = 0;
            result.Forderungsart = "";
            result.ForderungsartEing = 0;
            result.GpBankNrRW = 0;
            result.GpBankNrRWEing = 0;
            result.MdtBankNrRW = 0;
            result.MdtBankNrRWEing = 0;
            result.OpNummer = "";
            result.OpNummerEing = 0;
            result.OpValutadatum = null;
            result.Postensperre = 0;
            result.Sachverhalt = null;
            result.SachverhaltEing = 0;
            result.Skonto1Eing = 0;
            result.Skonto2Eing = 0;
            result.SkontobasisBetrag = null;
            result.SkontobasisBetragEing = 0;
            result.Skontobetrag1 = null;
            result.Skontobetrag2 = null;
            result.Skontofrist1 = null;
            result.Skontofrist2 = null;
            result.Skontosatz1 = null;
            result.Skontosatz2 = null;
            result.TempSperre = null;
            result.VeranlagungsJahr = null;
            result.ZahlBedNr = 0;
            result.ZahlBedNrEing = 0;
            result.Zahlweise = null;
            result.ZahlweiseEing = 0;
            result.Zinssperre = 0;
            result.ZugFaelligkeit = null;
            result.ZugFaelligkeitEing = 0;

            return result;
        }

        /// <summary>
        /// erzeugt Kontobewegung mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IKontobewegung GetDefaultKontobewegung()
        {
            // Uses the same Buchungstyp 1 and Belegkategorie 10 as the batch and receipt defaults.
            // Kontorolle and Kontobewegungstyp start at 0. Together with the Splittsatz and
            // Folgebuchung counters, these two fields are what ReadFibuBelegForOpos and
            // ReadFibuBelegForMB match extensions and open-item input on.
            IKontobewegung result = new KontobewegungSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;
            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Kontorolle = 0;
            result.Kontobewegungstyp = 0;
            result.SollHabenKennz = '\0';
            result.Teilumsatz = D.Zero;
            result.Kontonummer = 0;
            result.KontoSteuerrechnungstyp = 0;
            result.KontoHauptfunktionstyp = 0;
            result.KontoHauptfunktionsnummer = 0;
            result.KontoFunktionsergaenzung = 0;
            result.KontoFunktErgZeitunabh = 0;
            result.KontoAnspFunktion = 0;
            result.Gegenkontonummer = 0;
            result.KennzGegenkontoAutomatik = 0;
            result.TextZusatz = "";
            result.KennzUschlKonto = 0;
            result.KennzEuKonto = 0;
            result.KennzEuFelder = 0;
            result.EuSteuertatbestand = 0;
            result.KennzSteuersatz = 0;
            result.Steuersatz = D.Zero;
            result.KennzReduzSteuersatz = 0;
            result.ReduzSteuersatz = D.Zero;
            result.WjMonatsende = DateTimeHelper.BlankDate;
            result.WjMonat = 0;
            result.Bereichsnummer = 0;
            result.Buchungstyp = 1; //Ist
            result.EBKennzeichen = 0;
            result.AufbauTextZusatz = 0;
            result.Belegkategorie = 10;
            result.Belegdatum = DateTimeHelper.BlankDate;
            result.LufBuchungsart = 0;

            return result;
        }

        /// <summary>
        /// erzeugt KontobewegErweiterung mit Default-Werten
        /// </summary>
        /// <returns></returns>
        public static IKontobewegErweiterung GetDefaultKontobewegErweiterung()
        {
            // Carries the six keys of a Kontobewegung plus Erweiterungszaehler.
            // ReadFibuBelegForOpos nests an extension under a movement only when four of those
            // keys agree. ReadFibuBelegForMB uses Erweiterungszaehler to pick the extension that
            // receives an OposEingabe.
            IKontobewegErweiterung result = new KontobewegErweiterungSmart();

            result.MdtId = 0;
            result.WJ = 0;
            result.InsVersion = 0;
            result.DelVersion = 0;

            result.Stapelidentifikator = 0;
            result.Belegidentifikator = 0;
            result.Splittsatzzaehler = 0;
            result.Folgebuchungszaehler = 0;
            result.Kontorolle = 0;
            result.Kontobewegungstyp = 0;
            result.Erweiterungszaehler = 0;
            result.Erweiterungsumsatz = D.Zero;
            result.Erweiterungstext = "";

            return result;
        }
        #endregion Methoden: neues Objekt mit erforderlichen Werten

        #region Methoden: a la Dichte bzw. "Von Marked zu Smart"
        /// <summary>
        /// Konvertiert Stapel
        /// </summary>
        /// <param name="stapel"></param>
        /// <returns></returns>
        public IStapel ConvToStapelSmart(IStapel stapel)
        {
            // Every ConvTo method follows one pattern: create the Smart type, let its static Copy
            // fill it from the argument, and return the new object. The transfer tree therefore
            // holds Smart instances that are separate objects from the list elements read from the
            // database.
            IStapel result = new StapelSmart();

            StapelSmart.Copy(result, stapel);

            return result;
        }

        /// <summary>
        /// Konvertiert Beleg
        /// </summary>
        /// <param name="beleg"></param>
        /// <returns></returns>
        public IBeleg ConvToBelegSmart(IBeleg beleg)
        {
            // Used for every receipt placed in a TransferBeleg. ReadFibuBelegForOpos,
            // ReadFibuStapelForNabu and InsertBeleg all call it before they read Primanotazaehler
            // from the result.
            IBeleg result = new BelegSmart();

            BelegSmart.Copy(result, beleg);

            return result;
        }

        /// <summary>
        /// Konvertiert Belegsatz
        /// </summary>
        /// <param name="belegsatz"></param>
        /// <returns></returns>
        public IBelegsatz ConvToBelegsatzSmart(IBelegsatz belegsatz)
        {
            // Called once for each line placed in the tree. CompleteStapelInfo later edits these
            // copies, not the rows returned by the query.
            IBelegsatz result = new BelegsatzSmart();

            BelegsatzSmart.Copy(result, belegsatz);

            return result;
        }

        /// <summary>
        /// Konvertiert Standarderweiterung
        /// </summary>
        /// <param name="standerw"></param>
        /// <returns></returns>
        public IStandardErweiterung ConvToStandardErweiterungSmart(IStandardErweiterung standerw)
        {
            // Used for extensions at every Erfassungsebene. InsertStandarderweiterung converts
            // each record once, at the level where it is placed.
            IStandardErweiterung result = new StandardErweiterungSmart();

            StandardErweiterungSmart.Copy(result, standerw);

            return result;
        }

        /// <summary>
        /// Konvertiert ZusatzattributOhneTyp
        /// </summary>
        /// <param name="zattrot"></param>
        /// <returns></returns>
        public IZusatzattributOhneTyp ConvToZusatzattributOhneTypSmart(IZusatzattributOhneTyp zattrot)
        {
            // Called after InsertZusatzattributOhneTypData has set the split counter on the
            // source, so the copy carries the corrected value.
            IZusatzattributOhneTyp result = new ZusatzattributOhneTypSmart();

            ZusatzattributOhneTypSmart.Copy(result, zattrot);

            return result;
        }

        /// <summary>
        /// Konvertiert BelegVerweis
        /// </summary>
        /// <param name="belegverw"></param>
        /// <returns></returns>
        public IBelegVerweis ConvToBelegVerweisSmart(IBelegVerweis belegverw)
        {
            // InsertBelegVerweisData likewise sets Splittsatzzaehler on the source before it makes
            // this copy.
            IBelegVerweis result = new BelegVerweisSmart();

            BelegVerweisSmart.Copy(result, belegverw);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrKassenbeleg
        /// </summary>
        /// <param name="ekassbeleg"></param>
        /// <returns></returns>
        public IElektrKassenbeleg ConvToElektrKassenbelegSmart(IElektrKassenbeleg ekassbeleg)
        {
            // The electronic detail conversions are reached only through the Insert methods for
            // Verweisart 2 to 5. Cash receipts belong to Verweisart 2, and each matching reference
            // gets its own copy.
            IElektrKassenbeleg result = new ElektrKassenbelegSmart();

            ElektrKassenbelegSmart.Copy(result, ekassbeleg);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrKontoauszug
        /// </summary>
        /// <param name="ektoauszug"></param>
        /// <returns></returns>
        public IElektrKontoauszug ConvToElektrKontoauszugSmart(IElektrKontoauszug ektoauszug)
        {
            // Reached for Verweisart 5. InsertElektrKontoauszug does not call it when the
            // reference already holds a statement.
            IElektrKontoauszug result = new ElektrKontoauszugSmart();

            ElektrKontoauszugSmart.Copy(result, ektoauszug);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrRechnungsbeleg
        /// </summary>
        /// <param name="erechbeleg"></param>
        /// <returns></returns>
        public IElektrRechnungsbeleg ConvToElektrRechnungsbelegSmart(IElektrRechnungsbeleg erechbeleg)
        {
            // Reached for Verweisart 4, together with the position and tax position conversions.
            IElektrRechnungsbeleg result = new ElektrRechnungsbelegSmart();

            ElektrRechnungsbelegSmart.Copy(result, erechbeleg);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrRechnungsposition
        /// </summary>
        /// <param name="erechnpos"></param>
        /// <returns></returns>
        public IElektrRechnungsposition ConvToElektrRechnungspositionSmart(IElektrRechnungsposition erechnpos)
        {
            // Called once for each invoice position, and each result is appended to the
            // reference's position list.
            IElektrRechnungsposition result = new ElektrRechnungspositionSmart();

            ElektrRechnungspositionSmart.Copy(result, erechnpos);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrSteuerposition
        /// </summary>
        /// <param name="esteuerpos"></param>
        /// <returns></returns>
        public IElektrSteuerposition ConvToElektrSteuerpositionSmart(IElektrSteuerposition esteuerpos)
        {
            // Called once for each tax position that is read or passed for a Verweisart 4
            // reference.
            IElektrSteuerposition result = new ElektrSteuerpositionSmart();

            ElektrSteuerpositionSmart.Copy(result, esteuerpos);

            return result;
        }

        /// <summary>
        /// Konvertiert ElektrZahlsatz
        /// </summary>
        /// <param name="ezahlsatz"></param>
        /// <returns></returns>
        public IElektrZahlsatz ConvToElektrZahlsatzSmart(IElektrZahlsatz ezahlsatz)
        {
            // Reached for Verweisart 3 only.
            IElektrZahlsatz result = new ElektrZahlsatzSmart();

            ElektrZahlsatzSmart.Copy(result, ezahlsatz);

            return result;
        }

        /// <summary>
        /// Konvertiert ZabilErweiterung
        /// </summary>
        /// <param name="zabilerw"></param>
        /// <returns></returns>
        public IZabilErweiterung ConvToZabilErweiterungSmart(IZabilErweiterung zabilerw)
        {
            // InsertZabilErweiterungData stores the result directly on the split group and
            // replaces any earlier one.
            IZabilErweiterung result = new ZabilErweiterungSmart();

            ZabilErweiterungSmart.Copy(result, zabilerw);

            return result;
        }

        /// <summary>
        /// Konvertiert OposEingabe
        /// </summary>
        /// <param name="oposeing"></param>
        /// <returns></returns>
        public IOposEingabe ConvToOposEingabeSmart(IOposEingabe oposeing)
        {
            // Only InsertOposEingabe uses this conversion. ReadFibuBelegForMB attaches open-item
            // input records as they were read, without converting them.
            IOposEingabe result = new OposEingabeSmart();

            OposEingabeSmart.Copy(result, oposeing);

            return result;
        }

        /// <summary>
        /// Konvertiert Kontobewegung
        /// </summary>
        /// <param name="ktobew"></param>
        /// <returns></returns>
        public IKontobewegung ConvToKontobewegungSmart(IKontobewegung ktobew)
        {
            // ReadFibuBelegForOpos converts only movements whose counters match a line. A movement
            // that matches no line is never converted and does not appear in the tree.
            IKontobewegung result = new KontobewegungSmart();

            KontobewegungSmart.Copy(result, ktobew);

            return result;
        }

        /// <summary>
        /// Konvertiert KontobewegErweiterung
        /// </summary>
        /// <param name="ktobewerw"></param>
        /// <returns></returns>
        public IKontobewegErweiterung ConvToKontobewegErweiterungSmart(IKontobewegErweiterung ktobewerw)
        {
            // Called inside the movement loop, so an extension row is copied once for every
            // movement it matches.
            IKontobewegErweiterung result = new KontobewegErweiterungSmart();

            KontobewegErweiterungSmart.Copy(result, ktobewerw);

            return result;
        }
        #endregion Methoden: a la Dichte bzw. "Von Marked zu Smart"

        #region Methoden Import Datenkonvertierung
        /// <summary>
        /// Erzeugt einen Stapel anhand der StapelInfo
        /// </summary>
        /// <param name="stapelInfo"></param>
        /// <returns></returns>
        public static IStapel GetStapelFromStapelInfo(StapelInfo stapelInfo)
        {
            // Copies only the eight batch fields of StapelInfo onto a bare StapelSmart. Every
            // other field keeps the value StapelSmart starts with, not the values of
            // GetDefaultStapel. A null StapelInfo raises a BuchenException instead of a null
            // reference error.
            ThrowExceptionIf(stapelInfo == null, "missing StapelInfo");

            return new StapelSmart()
                   {
                       Stapelidentifikator = stapelInfo.Stapelidentifikator,
                       Stapelnummer = stapelInfo.Stapelnummer,
                       PeriodeVon = stapelInfo.PeriodeVon,
                       PeriodeBis = stapelInfo.PeriodeBis,
                       WjMonat = stapelInfo.WjMonat,
                       WjMonatsende = stapelInfo.WjMonatsende,
                       Bereichsnummer = stapelInfo.Bereichsnummer,
                       Buchungstyp = stapelInfo.Buchungstyp
                   };
        }

        /// <summary>
        /// Vervollständigt notwendige TransferStapel-Objekte
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="transferStapel"></param>
        /// <returns></returns>
        public TransferStapel CompleteStapelInfo(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            // Fills the stapel and buchungsstapel of a TransferStapel and normalizes imported
            // lines for one batch category and two machine types. Only buchenParameter is checked
            // here; transferStapel itself must not be null.
            ThrowExceptionIf(buchenParameter == null, "missing BuchenParameter");

            // A missing batch, or one with identifier 0, counts as absent and is rebuilt from
            // buchenParameter.StapelInfo. Any other fields the old object had are discarded.
            if (transferStapel.stapel == null || transferStapel.stapel.Stapelidentifikator == 0)
            {
                transferStapel.stapel = GetStapelFromStapelInfo(buchenParameter.StapelInfo);
            }

            // The posting batch is read by the identifier of the batch settled just above, so this
            // step must follow that one. A posting batch that is already present with a non-zero
            // identifier is kept.
            if (transferStapel.buchungsstapel == null || transferStapel.buchungsstapel.Stapelidentifikator == 0)
            {
                transferStapel.buchungsstapel = ReadBuchungsstapel(context, transferStapel.stapel.Stapelidentifikator);
            }

            // The posting batch is needed below for its Stapelkategorie. A batch with no database
            // row ends the call here with a BuchenException.
            ThrowExceptionIf(transferStapel.buchungsstapel == null, "missing Buchungsstapel");

            if (transferStapel.belege != null)
            {
                // Normalization runs only when Stapelkategorie is 22 or the machine type is
                // Automatik or Mischmaschine. Any other batch is returned unchanged, apart from
                // the two objects filled above. A null belege list skips this block.
                if (transferStapel.buchungsstapel.Stapelkategorie     == 22
                 || buchenParameter.BuchMaschineTyp                   == BuchungsmaschineTyp.Automatik
                 || buchenParameter.BuchMaschineTyp                   == BuchungsmaschineTyp.Mischmaschine)
                {
                    foreach (TransferBeleg tfbeleg in transferStapel.belege)
                    {
                        if (tfbeleg.splittsaetze != null)
                        {
                            foreach (TransferSplittsatz tfsplitt in tfbeleg.splittsaetze)
                            {
                                if (tfsplitt.belegsaetze != null)
                                {
                                    foreach (TransferBelegsatz tfbelegsatz in tfsplitt.belegsaetze)
                                    {
                                        if (tfbelegsatz.belegsatz != null)
                                        {
                                            // Every line is forced into split group 1 with type 1,
                                            // whatever counter it brought. As a result, all lines
                                            // of a receipt share one split group, and
                                            // GetSplittsatz finds them under counter 1.
                                            tfbelegsatz.belegsatz.Splittsatzzaehler = 1;
                                            tfbelegsatz.belegsatz.Splittsatztyp = 1;

                                            // A missing follow-up counter becomes 1, and counter 1
                                            // always gets type 1. Example: a line with counter 0
                                            // and type 3 ends with counter 1 and type 1, while a
                                            // line with counter 2 keeps its type.
                                            if (tfbelegsatz.belegsatz.Folgebuchungszaehler == 0)
                                            {
                                                tfbelegsatz.belegsatz.Folgebuchungszaehler = 1;
                                            }

                                            if (tfbelegsatz.belegsatz.Folgebuchungszaehler == 1)
                                            {
                                                tfbelegsatz.belegsatz.Folgebuchungstyp = 1;
                                            }

                                            // A null or empty receipt number becomes the database
                                            // form of "0" as produced by BelegnummerConverter.
                                            // Lines of these batches therefore reach AddBelegsatz
                                            // with a receipt number set.
                                            if (string.IsNullOrEmpty(tfbelegsatz.belegsatz.Belegnummer))
                                            {
                                                tfbelegsatz.belegsatz.Belegnummer = BelegnummerConverter.ToDBFormat("0");
                                            }

                                            // Only K, S, I, Z and P are kept. Any other character,
                                            // including '\0' or lower-case letters, is replaced
                                            // with '-'.
                                            if (tfbelegsatz.belegsatz.VersteuerungsartAbw != 'K'
                                             && tfbelegsatz.belegsatz.VersteuerungsartAbw != 'S'
                                             && tfbelegsatz.belegsatz.VersteuerungsartAbw != 'I'
                                             && tfbelegsatz.belegsatz.VersteuerungsartAbw != 'Z'
                                             && tfbelegsatz.belegsatz.VersteuerungsartAbw != 'P')
                                            {
                                                tfbelegsatz.belegsatz.VersteuerungsartAbw = '-';
                                            }
                                        }
                                    }
                                }

                                if (tfsplitt.belegVerweise != null)
                                {
                                    foreach (TransferBelegverweis tfbelegverw in tfsplitt.belegVerweise)
                                    {
                                        if (tfbelegverw.belegVerweis != null)
                                        {
                                            // A reference with counter 0 moves to split group 1
                                            // like the lines above. Its follow-up counter is set
                                            // to 0 in every case, since references are placed by
                                            // split counter only.
                                            if (tfbelegverw.belegVerweis.Splittsatzzaehler == 0)
                                            {
                                                tfbelegverw.belegVerweis.Splittsatzzaehler = 1;
                                            }

                                            tfbelegverw.belegVerweis.Folgebuchungszaehler = 0;
                                        }
                                    }
                                }

                                if (tfsplitt.zabilErweiterung != null)
                                {
                                    // The Zabil extension follows the same rule: counter 0 becomes
                                    // 1, and other counters stay as they are.
                                    if (tfsplitt.zabilErweiterung.Splittsatzzaehler == 0)
                                    {
                                        tfsplitt.zabilErweiterung.Splittsatzzaehler = 1;
                                    }
                                }
                            }
                        }   
                    }
                }
            }
            
            return transferStapel;
        }

        /// <summary>
        /// Vervollständigt notwendige TransferStapel-Objekte
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="transferStapel"></param>
        /// <returns></returns>
        public TransferStapel CompleteTransferStapel(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            // Completes an imported batch in a fixed order: first the batch objects and line
            // normalization, then the shape checks, then the three database completions. It
            // returns the same object it was given.
            ThrowExceptionIf(buchenParameter == null, "missing BuchenParameter");

            transferStapel = CompleteStapelInfo(context, buchenParameter, transferStapel);

            // These checks run after CompleteStapelInfo and before the completions because
            // CompleteZabilErweiterung reads belege[0].splittsaetze[0] directly. An empty batch,
            // or a first receipt without a split group, is rejected with a BuchenException instead
            // of an index error.
            ThrowExceptionIf(transferStapel.belege == null, "TransferStapel: Kein Beleg");
            ThrowExceptionIf(transferStapel.belege.Count == 0, "TransferStapel: Kein Beleg");
            ThrowExceptionIf(transferStapel.belege[0].splittsaetze == null, "TransferStapel: Kein Splittsatz");
            ThrowExceptionIf(transferStapel.belege[0].splittsaetze.Count == 0, "TransferStapel: Kein Splittsatz");

            // Attributes are read only for receipts that have none, references already in the tree
            // get their electronic detail, and the Zabil extension is read only when
            // NationalesRecht is "AT". All three steps use the given context.
            CompleteZusatzattributOhneTyp(context, transferStapel);
            CompleteBelegverweis(context, transferStapel);
            CompleteZabilErweiterung(context, transferStapel);

            return transferStapel;
        }
        #endregion Methoden Import Datenkonvertierung

        #region Methoden Datenlesen Buchungsdaten
        /// <summary>
        /// liest Stapel aus der Datenbank
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <returns></returns>
        public IStapel ReadStapel(Context context, int stapelid)
        {
            // Queries the batch table by identifier alone and returns the first row. No rows give
            // null, and further rows with the same identifier are ignored.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(StapelSmart.DefinedType.Name, StapelSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            var stapelList = dataAccessService.ReadSmartList<IStapelList>(context, filter);
            if (stapelList != null && stapelList.Count > 0)
                return stapelList[0];

            return null;
        }

        /// <summary>
        /// liest Buchungsstapel aus der Datenbank
        /// Primanotaspur wird NICHT gelesen
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <returns></returns>
        public IBuchungsstapel ReadBuchungsstapel(Context context, int stapelid)
        {
            // Uses the same pattern as ReadStapel on the posting batch table. CompleteStapelInfo
            // relies on the null result to detect a missing batch. The trail of the posting
            // journal is not read.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(BuchungsstapelSmart.DefinedType.Name, BuchungsstapelSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            var buchstapelList = dataAccessService.ReadSmartList<IBuchungsstapelList>(context, filter);
            if (buchstapelList != null && buchstapelList.Count > 0)
                return buchstapelList[0];

            return null;
        }

        /// <summary>
        /// Liest die Erfassungsdaten die bei der Erfassungsmaschine bereits vom Imp/Exp importiert wurden
        /// BDAErfassung kann sonst nichts zurückliefern
        /// Für den TransferStapel so etwas wie einen Dummy kreieren ist auch uncool.
        /// also muss die Methode so in die BuchenContainer rein.
        /// bzw. kann auch in die einzelnen Buchungsmaschinen einzeln rein
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <returns></returns>
        public TransferStapel ReadErfassungsdaten(Context context, BuchenParameter buchenParameter)
        {
            // Rebuilds a transfer tree for a batch whose entries were already imported into the
            // database. StapelInfo must be present, because GetStapelFromStapelInfo rejects a null
            // one before StapelInfo is read again below.
            ThrowExceptionIf(buchenParameter == null, "missing BuchenParameter");

            TransferStapel result = new TransferStapel();

            result.stapel = GetStapelFromStapelInfo(buchenParameter.StapelInfo);
            // Unlike CompleteStapelInfo, this method does not check for a missing posting batch;
            // result.buchungsstapel is then null.
            result.buchungsstapel = ReadBuchungsstapel(context, buchenParameter.StapelInfo.Stapelidentifikator);
            result.belege = new List<TransferBeleg>();

            int stapelid = result.stapel.Stapelidentifikator;

            // belegid -1 skips the receipt filter in ReadBeleg. Every receipt, line, extension,
            // attribute and Zabil record of the batch is therefore read with one query per table.
            IBelegList beleglst = ReadBeleg(context, stapelid, -1);

            // A batch without receipts returns an empty belege list instead of reaching
            // InsertBeleg, which throws on an empty list.
            if (beleglst != null && beleglst.Count > 0)
            {
                // The order is required. Receipts must exist before anything is looked up by
                // Belegidentifikator, and lines must sit in their split groups before extensions
                // and Zabil records are placed by Splittsatzzaehler.
                InsertBeleg(result, beleglst);
                InsertBelegsatz(result, ReadBelegsatz(context, stapelid, -1));
                InsertStandarderweiterung(result, ReadStandarderweiterung(context, stapelid, -1));
                // A null context keeps the attribute and Zabil inserts from running their own
                // database reads, because the lists were already read here. If a list is null,
                // nothing is added. References and open-item input are not read by this method.
                InsertZusatzattributOhneTyp(null, result, ReadZusatzattributOhneTyp(context, stapelid, -1));
                InsertZabilErweiterung(null, result, ReadZabilErweiterung(context, stapelid, -1));
            }

            return result;
        }
        #endregion Methoden Datenlesen Buchungsdaten

        #region Methoden Datenlesen Opos

        /// <summary>
        /// liest aus Tabellen Beleg, Belegsatz, StanderdErw, Kontobewegung, KontoErw einen TransferBeleg
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <param name="belegid"></param>
        /// <returns></returns>
        public TransferBeleg ReadFibuBelegForOpos(Context context, int stapelid, int belegid)
        {
            // Prepares an empty receipt shell. It is returned only if the receipt qualifies;
            // otherwise the method returns null.
            var tf = new TransferBeleg();
            tf.LfdNrImStapel = 0;
            tf.beleg = null;
            tf.ergebnisse = null;
            tf.splittsaetze = new List<TransferSplittsatz>();
            tf.wiederkBuchung = null;
            tf.zusatzFelder = null;

            var beleglst = ReadBeleg(context, stapelid, belegid);

            // Exactly one receipt row with Belegpruefstatus 1 or 2 is required; no row, several
            // rows or any other status give null. A belegid of 0 or less drops the receipt filter
            // in ReadBeleg, so such a call qualifies only when the batch holds a single receipt.
            if (beleglst != null && beleglst.Count == 1 && (beleglst[0].Belegpruefstatus == 1 || beleglst[0].Belegpruefstatus == 2))
            {
                tf.beleg = ConvToBelegSmart(beleglst[0]);
                // LfdNrImStapel takes the receipt's Primanotazaehler, as in InsertBeleg and
                // ReadFibuStapelForNabu.
                tf.LfdNrImStapel = tf.beleg.Primanotazaehler;

                var belegsatzlst = ReadBelegsatz(context, stapelid, belegid);
                // Lines, movements and extensions must each come back as a list, even an empty
                // one. A null list raises a BuchenException after the receipt was already
                // accepted.
                ThrowExceptionIf(belegsatzlst == null, "missing Belegsatz");

                var ktobewlst = ReadKontobewegung(context, stapelid, belegid);
                ThrowExceptionIf(ktobewlst == null, "missing Kontobewegung");

                var ktoerwlst = ReadKontobewegErweiterung(context, stapelid, belegid);
                ThrowExceptionIf(ktoerwlst == null, "missing Kontobewegungerweiterung");

                // All lines go into one split group, whatever their Splittsatzzaehler. Unlike
                // InsertBelegsatz, this method does not group lines by counter.
                var splitt = new TransferSplittsatz();
                splitt.belegsaetze = new List<TransferBelegsatz>();
                splitt.belegVerweise = null;
                splitt.zusatzFelder = null;
                tf.splittsaetze.Add(splitt);

                foreach (var belegsatz in belegsatzlst)
                {
                    var tfbeleg = new TransferBelegsatz();
                    tfbeleg.belegsatz = ConvToBelegsatzSmart(belegsatz);
                    tfbeleg.kontobewegungen = new List<TransferKontobewegung>();
                    tfbeleg.ustvaBewegungen = null;
                    tfbeleg.anspBewegungen = null;
                    splitt.belegsaetze.Add(tfbeleg);

                    // Each movement is nested under the line with the same Splittsatz and
                    // Folgebuchung counters. With n lines and m movements the scan makes n times m
                    // comparisons.
                    foreach (var ktobew in ktobewlst)
                    {
                        if (ktobew.Splittsatzzaehler == belegsatz.Splittsatzzaehler
                         && ktobew.Folgebuchungszaehler == belegsatz.Folgebuchungszaehler)
                        {
                            var tfktobew = new TransferKontobewegung();
                            tfktobew.kontobewegung = ConvToKontobewegungSmart(ktobew);
                            tfktobew.ausziffernauftrag = null;
                            tfktobew.kontobewegErweiterungen = new List<TransferKontobewegErweiterung>();
                            tfktobew.zusatzFelder = null;
                            tfbeleg.kontobewegungen.Add(tfktobew);

                            foreach (var ktoerw in ktoerwlst)
                            {
                                // An extension belongs to a movement when both counters,
                                // Kontorolle and Kontobewegungstyp all agree. Erweiterungszaehler
                                // is not compared, so every extension for that movement is nested,
                                // in read order.
                                if (ktoerw.Splittsatzzaehler      == ktobew.Splittsatzzaehler
                                 && ktoerw.Folgebuchungszaehler   == ktobew.Folgebuchungszaehler
                                 && ktoerw.Kontorolle             == ktobew.Kontorolle
                                 && ktoerw.Kontobewegungstyp      == ktobew.Kontobewegungstyp)
                                {
                                    var tfktoerw = new TransferKontobewegErweiterung();
                                    tfktoerw.kontobewegEweiterung = ConvToKontobewegErweiterungSmart(ktoerw);
                                    tfktoerw.oposBewegung = null;
                                    tfktoerw.oposMahnstufeninfos = null;
                                    tfktoerw.zusatzFelder = null;
                                    tfktobew.kontobewegErweiterungen.Add(tfktoerw);
                                }
                            }
                        }
                    }
                }

                // Takes the first extension read for the receipt, whatever its Erfassungsebene,
                // and ignores further rows. zusatzFelder is still null at this point, so it is
                // always created here when a row exists.
                var sterwlst = ReadStandarderweiterung(context, stapelid, belegid);
                if (sterwlst != null && sterwlst.Count > 0)
                {
                    if (tf.zusatzFelder == null)
                        tf.zusatzFelder = new TransferZusatzFelder();

                    tf.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(sterwlst[0]);
                }

                return tf;
            }

            return null;
        }

        /// <summary>
        /// liest aus OPOS-Tabellen und den dafür notwendigen einen Beleg für einen TransferBeleg
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <param name="belegid"></param>
        /// <returns></returns>
        public TransferBeleg ReadFibuBelegForMB(Context context, int stapelid, int belegid)
        {
            // Extends the open-item read with attributes, digital receipt references and open-item
            // input. A null result from ReadFibuBelegForOpos, meaning the receipt did not qualify,
            // is passed straight back.
            TransferBeleg result = ReadFibuBelegForOpos(context, stapelid, belegid);

            if (result != null)
            {
                // Reads the extensions a second time and stores the first row of this read in
                // place of the one ReadFibuBelegForOpos stored.
                var sterwlst = ReadStandarderweiterung(context, stapelid, belegid);
                if (sterwlst != null && sterwlst.Count > 0)
                {
                    if (result.zusatzFelder == null)
                        result.zusatzFelder = new TransferZusatzFelder();

                    result.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(sterwlst[0]);
                }

                // All attributes of the receipt, at every Erfassungsebene, are appended to the
                // receipt-level list after any already there.
                var zattrotlst = ReadZusatzattributOhneTyp(context, stapelid, belegid);
                if (zattrotlst != null && zattrotlst.Count > 0)
                {
                    if (result.zusatzFelder == null)
                        result.zusatzFelder = new TransferZusatzFelder();

                    if (result.zusatzFelder.zusatzattributeOhneTyp == null)
                        result.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();

                    foreach (var zattrot in zattrotlst)
                    {
                        result.zusatzFelder.zusatzattributeOhneTyp.Add(ConvToZusatzattributOhneTypSmart(zattrot));
                    }
                }

                // References and open-item input are attached to the first split group, which is
                // the only one ReadFibuBelegForOpos creates.
                if (result.splittsaetze != null && result.splittsaetze.Count > 0)
                {
                    // ReadDigiBelegVerweis returns only Verweisart 1 references, so no electronic
                    // detail is loaded for them here.
                    var belegverwlst = ReadDigiBelegVerweis(context, stapelid, belegid);
                    if (belegverwlst != null && belegverwlst.Count > 0)
                    {
                        if (result.splittsaetze[0].belegVerweise == null)
                            result.splittsaetze[0].belegVerweise = new List<TransferBelegverweis>();

                        foreach (var belegverw in belegverwlst)
                        {
                            var tfbelegverw = new TransferBelegverweis();
                            tfbelegverw.belegVerweis = ConvToBelegVerweisSmart(belegverw);
                            result.splittsaetze[0].belegVerweise.Add(tfbelegverw);
                        }
                    }

                    if (result.splittsaetze[0].belegsaetze != null && result.splittsaetze[0].belegsaetze.Count > 0) 
                    {
                        var oposeinglst = ReadOposEingabe(context, stapelid, belegid);
                        if (oposeinglst != null && oposeinglst.Count > 0)
                        {
                            foreach (var opose in oposeinglst)
                            {
                                // Each open-item input is routed in three steps: by
                                // Folgebuchungszaehler to a line, by Kontorolle and
                                // Kontobewegungstyp to a movement, and by Erweiterungszaehler to
                                // an extension. Input that matches nothing at any step is dropped
                                // without error.
                                var tfbelegsatz = GetBelegsatz(opose.Folgebuchungszaehler, result.splittsaetze[0].belegsaetze);
                                if (tfbelegsatz != null && tfbelegsatz.kontobewegungen != null)
                                {
                                    foreach (var tfktobew in tfbelegsatz.kontobewegungen)
                                    {
                                        if (tfktobew.kontobewegung != null && tfktobew.kontobewegErweiterungen != null)
                                        {
                                            if (tfktobew.kontobewegung.Kontorolle == opose.Kontorolle
                                             && tfktobew.kontobewegung.Kontobewegungstyp == opose.Kontobewegungstyp)
                                            {
                                                foreach (var tfktoerw in tfktobew.kontobewegErweiterungen)
                                                {
                                                    if (tfktoerw.kontobewegEweiterung != null 
                                                     && tfktoerw.kontobewegEweiterung.Erweiterungszaehler == opose.Erweiterungszaehler)
                                                    {
                                                        if (tfktoerw.zusatzFelder == null)
                                                            tfktoerw.zusatzFelder = new TransferZusatzFelder();

                                                        // The record is stored as it was read, without a
                                                        // ConvToOposEingabeSmart copy. A later input with
                                                        // the same keys replaces it.
                                                        tfktoerw.zusatzFelder.oposEingabe = opose;
                                                        break;
                                                    }
                                                }
                                                // Leaves the movement loop after the first movement
                                                // with matching role and type, even if none of its
                                                // extensions matched the counter. Later movements
                                                // with the same role and type are never searched.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// liest Beleg aus der Datenbank 
        /// für Opos reicht die bereits eingelesene Stapelinfo aus 
        /// erstmal vor, ein paar Tabellen werden zuviel gelesen, aber erstmal Dichte abbilden
        /// wobei das möge!
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapel"></param>
        /// <returns></returns>
        public TransferStapel ReadFibuStapelForNabu(Context context, IStapel stapel)
        {
            // Uses the passed batch object as it is and reads only the posting batch again. The
            // passed stapel must not be null.
            var result = new TransferStapel();
            result.stapel = stapel;
            result.buchungsstapel = ReadBuchungsstapel(context, stapel.Stapelidentifikator);
            result.belege = new List<TransferBeleg>();

            // Three fields feed one filter: the batch identifier, Belegkategorie 10 or 14, and
            // Belegpruefstatus 1 or 2. The three conditions are joined by AND, and each pair is
            // joined by OR. A receipt of category 10 with status 3, for example, is left out.
            IExtendedField field1 = statementService.CreateExtendedField(BelegSmart.DefinedType.Name, BelegSmart.DefinedType.Stapelidentifikator);
            IExtendedField field2 = statementService.CreateExtendedField(BelegSmart.DefinedType.Name, BelegSmart.DefinedType.Belegkategorie);
            IExtendedField field3 = statementService.CreateExtendedField(BelegSmart.DefinedType.Name, BelegSmart.DefinedType.Belegpruefstatus);

            IFilter filterBeleg = statementService.CreateFilter();
            filterBeleg.And
                       .Add(field1.Compare(stapel.Stapelidentifikator, CompareType.Equal));
            filterBeleg.And
                       .Add(field2.Compare((short)10, CompareType.Equal)
                        .Or(field2.Compare((short)14, CompareType.Equal)));
            filterBeleg.And
                       .Add(field3.Compare((short)1, CompareType.Equal)
                        .Or(field3.Compare((short)2, CompareType.Equal)));

            var beleglst = dataAccessService.ReadSmartList<IBelegList>(context, filterBeleg);
            // A null list leaves belege empty. Receipts are taken in the order the query returns
            // them.
            if (beleglst != null)
            {   
                foreach (var beleg in beleglst)
                {
                    var tfbeleg = new TransferBeleg();
                    tfbeleg.beleg = ConvToBelegSmart(beleg);
                    tfbeleg.LfdNrImStapel = tfbeleg.beleg.Primanotazaehler;
                    tfbeleg.splittsaetze = new List<TransferSplittsatz>();
                    tfbeleg.ergebnisse = null;
                    tfbeleg.wiederkBuchung = null;
                    tfbeleg.zusatzFelder = null;
                    result.belege.Add(tfbeleg);

                    // Extensions are looked up per receipt, so one extension query and one line
                    // query run for each receipt found.
                    var sterwlst = ReadStandarderweiterung(context, beleg.Stapelidentifikator, beleg.Belegidentifikator); 
                    if (sterwlst != null)
                    { 
                        foreach (var sterw in sterwlst)
                        {
                            // Splittung Ebene 1 ist immer für den gesamten Vorgang
                            if (sterw.Erfassungsebene == 1)
                            {
                                // Only the first extension at level 1 is used. Extensions at
                                // levels 2 to 4 are not attached, and a receipt without a level-1
                                // extension keeps zusatzFelder null.
                                tfbeleg.zusatzFelder = new TransferZusatzFelder();
                                tfbeleg.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(sterw);
                                tfbeleg.zusatzFelder.zusatzattributeOhneTyp = null;
                                tfbeleg.zusatzFelder.oposEingabe = null;
                                break;
                            }
                        }
                    }

                    // Every selected receipt must have a line list. A null list raises a
                    // BuchenException and stops the whole batch, including receipts already
                    // collected.
                    var belegsatzlst = ReadBelegsatz(context, beleg.Stapelidentifikator, beleg.Belegidentifikator);
                    ThrowExceptionIf(belegsatzlst == null, "missing Belegsatz");

                    // Splittsätze muss es geben
                    var tfsplitt = new TransferSplittsatz();
                    // As in ReadFibuBelegForOpos, one split group takes all lines of the receipt.
                    tfsplitt.belegsaetze = new List<TransferBelegsatz>();
                    tfsplitt.belegVerweise = null;
                    tfsplitt.zusatzFelder = null;
                    tfbeleg.splittsaetze.Add(tfsplitt);

                    // Belegsätze muss es geben
                    foreach (var belegsatz in belegsatzlst)
                    {
                        var tfbelegsatz = new TransferBelegsatz();
                        tfbelegsatz.belegsatz = ConvToBelegsatzSmart(belegsatz);
                        // Lines carry no movements or tax data. That fits
                        // ConvertNabuToExtendedDOS, which walks lines and reads only nabubewegung.
                        tfbelegsatz.kontobewegungen = null;
                        tfbelegsatz.ustvaBewegungen = null;
                        tfbelegsatz.anspBewegungen = null;
                        tfbelegsatz.nabubewegung = null;
                        tfsplitt.belegsaetze.Add(tfbelegsatz);
                    }
                }
            }

            return result;
        }
        #endregion Methoden Datenlesen Opos

        #region Methoden Extended Dataobjects

        /// <summary>
        /// Konvertiert TransferStapel in ExtendedDataObjectSet
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <returns></returns>
        public static ExtendedDataObjectSet ConvertToExtendedDOS(TransferStapel tfstapel)
        {
            // Writes a full tree into the set in tree order: the receipt with its recurring
            // booking and fields, then for each line its movement chain and its Ustva, Ansp and
            // Nabu movements, then the split-level fields, references and Zabil extension.
            var extendedDOS = GetNewExtendedDOS();

            ThrowExceptionIf(tfstapel == null || tfstapel.belege == null, "missing data");

            foreach (TransferBeleg tfbeleg in tfstapel.belege)
            {
                AddBeleg(extendedDOS, tfbeleg.beleg);
                AddWiederkBuchung(extendedDOS, tfbeleg.wiederkBuchung);
                // stderw is null in every call here, so each fields object adds its own standard
                // extension and open-item input, and no counts are summed. Compare
                // ConvertToExtendedDOSForCache.
                AddZusatzfelder(extendedDOS, tfbeleg.zusatzFelder, null, true);

                // Receipts and lines are mandatory: a null split list, null line list, null
                // receipt or null line raises a BuchenException. Null movement lists, tax lists
                // and optional parts are skipped.
                ThrowExceptionIf(tfbeleg.splittsaetze == null, "missing Splittsaetze");
      
                foreach (TransferSplittsatz tfsplitt in tfbeleg.splittsaetze)
                {
                    ThrowExceptionIf(tfsplitt.belegsaetze == null, "missing Belegsaetze");

                    foreach (TransferBelegsatz tfbelegsatz in tfsplitt.belegsaetze)
                    {
                        AddBelegsatz(extendedDOS, tfbelegsatz.belegsatz);

                        List<TransferKontobewegung> lstktobew = tfbelegsatz.kontobewegungen;
                        if (lstktobew != null)
                        {
                            foreach (TransferKontobewegung tfktobew in lstktobew)
                            {
                                // A movement entry with a null kontobewegung raises an exception
                                // in AddKontobewegung. An extension entry with a null record
                                // raises one in AddKontobewegErweiterung.
                                AddKontobewegung(extendedDOS, tfktobew.kontobewegung);
                                AddAusziffernauftrag(extendedDOS, tfktobew.ausziffernauftrag);
                                AddZusatzfelder(extendedDOS, tfktobew.zusatzFelder, null, true);

                                List<TransferKontobewegErweiterung> lstktoerw = tfktobew.kontobewegErweiterungen;
                                if (lstktoerw != null)
                                {
                                    foreach (TransferKontobewegErweiterung tfktoerw in lstktoerw)
                                    {
                                        AddKontobewegErweiterung(extendedDOS, tfktoerw.kontobewegEweiterung);
                                        AddZusatzfelder(extendedDOS, tfktoerw.zusatzFelder, null, true);
                                        AddOposbewegung(extendedDOS, tfktoerw.oposBewegung);
                                        AddOposMahnstufenInfo(extendedDOS, tfktoerw.oposMahnstufeninfos);
                                    }
                                }
                            }
                        }

                        AddUstvaBewegung(extendedDOS, tfbelegsatz.ustvaBewegungen);
                        AddAnspBewegung(extendedDOS, tfbelegsatz.anspBewegungen);
                        AddNabuBewegung(extendedDOS, tfbelegsatz.nabubewegung);
                    }

                    AddZusatzfelder(extendedDOS, tfsplitt.zusatzFelder, null, true);
                    AddBelegverweis(extendedDOS, tfsplitt.belegVerweise, null);
                    AddZabilErweiterung(extendedDOS, tfsplitt.zabilErweiterung);
                }
            }

            return extendedDOS;
        }

        /// <summary>
        /// Konvertiert TransferStapel in ExtendedDataObjectSet (Opos)
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <returns></returns>
        public static ExtendedDataObjectSet ConvertOposToExtendedDOS(TransferStapel tfstapel)
        {
            // Collects only open-item data at four levels: input from receipt, movement, extension
            // and split fields, plus movements and reminder info from extensions. The receipt,
            // line and standard extension lists are present from GetNewExtendedDOS but stay empty.
            var extendedDOS = GetNewExtendedDOS();

            ThrowExceptionIf(tfstapel.belege == null, "missing data");

            foreach (TransferBeleg tfbeleg in tfstapel.belege)
            {
                AddOposEingabe(extendedDOS, tfbeleg.zusatzFelder);

                // Split groups and lines must still be non-null lists, although no receipt or line
                // record is written.
                ThrowExceptionIf(tfbeleg.splittsaetze == null, "missing Splittsaetze");

                foreach (TransferSplittsatz tfsplitt in tfbeleg.splittsaetze)
                {
                    ThrowExceptionIf(tfsplitt.belegsaetze == null, "missing Belegsaetze");

                    foreach (TransferBelegsatz tfbelegsatz in tfsplitt.belegsaetze)
                    {
                        if (tfbelegsatz.kontobewegungen != null)
                        {
                            foreach (TransferKontobewegung tfktobew in tfbelegsatz.kontobewegungen)
                            {
                                AddOposEingabe(extendedDOS, tfktobew.zusatzFelder);

                                if (tfktobew.kontobewegErweiterungen != null)
                                {
                                    foreach (TransferKontobewegErweiterung tfktoerw in tfktobew.kontobewegErweiterungen)
                                    {
                                        AddOposEingabe(extendedDOS, tfktoerw.zusatzFelder);
                                        AddOposbewegung(extendedDOS, tfktoerw.oposBewegung);
                                        AddOposMahnstufenInfo(extendedDOS, tfktoerw.oposMahnstufeninfos);
                                    }
                                }
                            }
                        }
                    }

                    AddOposEingabe(extendedDOS, tfsplitt.zusatzFelder);
                }
            }

            return extendedDOS;
        }

        /// <summary>
        /// Konvertiert TransferStapel in ExtendedDataObjectSet (Nabu)
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <returns></returns>
        public static ExtendedDataObjectSet ConvertNabuToExtendedDOS(TransferStapel tfstapel)
        {
            // Writes only the Nabu movement of each line. Lines without one add nothing, and the
            // receipt, line and standard extension lists of the new set stay empty.
            var extendedDOS = GetNewExtendedDOS();

            ThrowExceptionIf(tfstapel.belege == null, "missing data");
          
            foreach (TransferBeleg tfbeleg in tfstapel.belege)
            {
                ThrowExceptionIf(tfbeleg.splittsaetze == null, "missing Splittsaetze");

                foreach (TransferSplittsatz tfsplitt in tfbeleg.splittsaetze)
                {
                    ThrowExceptionIf(tfsplitt.belegsaetze == null, "missing Belegsaetze");

                    foreach (TransferBelegsatz tfbelegsatz in tfsplitt.belegsaetze)
                    {
                        AddNabuBewegung(extendedDOS, tfbelegsatz.nabubewegung);
                    }
                }
            }

            return extendedDOS;
        }

        /// <summary>
        /// Konvertiert TransferStapel in ExtendedDataObjectSet (Caching)
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="cachemode"></param>
        /// <returns></returns>
        public static ExtendedDataObjectSet ConvertToExtendedDOSForCache(TransferStapel tfstapel, CachingMode cachemode)
        {
            // withOpos is false only for CachingMode.Primanota, and it decides whether open-item
            // movements and reminder info are written.
            var extendedDOS = GetNewExtendedDOS();
            bool withOpos = cachemode != CachingMode.Primanota;

            ThrowExceptionIf(tfstapel == null || tfstapel.belege == null, "missing data");

            foreach (TransferBeleg tfbeleg in tfstapel.belege)
            {
                AddBeleg(extendedDOS, tfbeleg.beleg);
                AddWiederkBuchung(extendedDOS, tfbeleg.wiederkBuchung);
                // The receipt's standard extension is written first, and its copy in the set is
                // kept as standerw. Later AddZusatzfelder and AddBelegverweis calls add their
                // counts to that copy and skip their own standard extensions. Example: two
                // receipt-level attributes, one split-level attribute and one digital reference
                // raise AnzZusatzAttrOhneTyp by 3 and AnzBelegverweisDigital by 1. A receipt
                // without a standard extension gives null, and nothing is counted.
                IStandardErweiterung standerw = AddStandarderweiterung(extendedDOS, tfbeleg.zusatzFelder);
                AddZusatzfelder(extendedDOS, tfbeleg.zusatzFelder, standerw, true);

                ThrowExceptionIf(tfbeleg.splittsaetze == null, "missing Splittsaetze");
      
                foreach (TransferSplittsatz tfsplitt in tfbeleg.splittsaetze)
                {
                    ThrowExceptionIf(tfsplitt.belegsaetze == null, "missing Belegsaetze");

                    foreach (TransferBelegsatz tfbelegsatz in tfsplitt.belegsaetze)
                    {
                        AddBelegsatz(extendedDOS, tfbelegsatz.belegsatz);

                        // Primanota and Multi write the full movement chain; Primanota leaves out
                        // open-item movements and reminder info, and Multi includes them. Any
                        // other mode writes no movements and only the open-item input found on
                        // extensions.
                        if (cachemode == CachingMode.Primanota || cachemode == CachingMode.Multi)
                        {
                            List<TransferKontobewegung> lstktobew = tfbelegsatz.kontobewegungen;
                            if (lstktobew != null)
                            {
                                foreach (TransferKontobewegung tfktobew in lstktobew)
                                {
                                    AddKontobewegung(extendedDOS, tfktobew.kontobewegung);
                                    AddAusziffernauftrag(extendedDOS, tfktobew.ausziffernauftrag);
                                    // kzMitOpos is true in every call, so open-item input on
                                    // movement and extension fields is written even in Primanota
                                    // mode. Only OposBewegung and Mahnstufeninfo depend on
                                    // withOpos.
                                    AddZusatzfelder(extendedDOS, tfktobew.zusatzFelder, standerw, true);

                                    List<TransferKontobewegErweiterung> lstktoerw = tfktobew.kontobewegErweiterungen;
                                    if (lstktoerw != null)
                                    {
                                        foreach (TransferKontobewegErweiterung tfktoerw in lstktoerw)
                                        {
                                            AddKontobewegErweiterung(extendedDOS, tfktoerw.kontobewegEweiterung);
                                            AddZusatzfelder(extendedDOS, tfktoerw.zusatzFelder, standerw, true);

                                            if (withOpos)
                                            {
                                                AddOposbewegung(extendedDOS, tfktoerw.oposBewegung);
                                                AddOposMahnstufenInfo(extendedDOS, tfktoerw.oposMahnstufeninfos);
                                            }

                                            // Extension-level standard extensions are added here
                                            // because AddZusatzfelder adds none while standerw is
                                            // set.
                                            AddStandarderweiterung(extendedDOS, tfktoerw.zusatzFelder);
                                        }
                                    }
                                }
                            }

                            AddUstvaBewegung(extendedDOS, tfbelegsatz.ustvaBewegungen);
                            AddAnspBewegung(extendedDOS, tfbelegsatz.anspBewegungen);
                            AddNabuBewegung(extendedDOS, tfbelegsatz.nabubewegung);
                        }
                        else if (withOpos)
                        {
                            if (tfbelegsatz.kontobewegungen != null)
                            {
                                foreach (TransferKontobewegung tfktobew in tfbelegsatz.kontobewegungen)
                                {
                                    if (tfktobew.kontobewegErweiterungen != null)
                                    {
                                        foreach (TransferKontobewegErweiterung tfktoerw in tfktobew.kontobewegErweiterungen)
                                        {
                                            // In this branch only the open-item input of
                                            // extensions is collected. Input on receipt, movement
                                            // or split fields is not.
                                            AddOposEingabe(extendedDOS, tfktoerw.zusatzFelder);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    AddZusatzfelder(extendedDOS, tfsplitt.zusatzFelder, standerw, true);
                    AddBelegverweis(extendedDOS, tfsplitt.belegVerweise, standerw);
                    AddZabilErweiterung(extendedDOS, tfsplitt.zabilErweiterung);
                }
            }

            return extendedDOS;
        }

        #region nur zur Ausführung von UIEs ClearMittelbInStapel und ClearMittelbInStapelCache
        /// <summary>
        /// Konvertiert TransferStapel in ExtendedDataObjectSet
        /// zur Ausführung von UIE ClearMittelbInStapel
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <returns></returns>
        public static ExtendedDataObjectSet ConvertMittelbewToExtendedDOS(TransferStapel tfstapel)
        {
            // Writes, per receipt, only the first attribute named "D_MB" and the receipt's
            // standard extension. Lines, movements, references and every other record are left
            // out.
            var extendedDOS = GetNewExtendedDOS();

            ThrowExceptionIf(tfstapel.belege == null, "missing data");

            foreach (TransferBeleg tfbeleg in tfstapel.belege)
            {
                // countAttrOT starts at the number of receipt-level attributes and drops by one
                // when the named attribute is found. For example, three attributes including that
                // one give 2, and three without it give 3.
                int countAttrOT = 0;
                if (tfbeleg.zusatzFelder != null && tfbeleg.zusatzFelder.zusatzattributeOhneTyp != null)
                {
                    countAttrOT = tfbeleg.zusatzFelder.zusatzattributeOhneTyp.Count;

                    foreach (var cand in tfbeleg.zusatzFelder.zusatzattributeOhneTyp)
                    {
                        // The comparison is ordinal and case-sensitive, and the loop stops at the
                        // first match, so at most one attribute per receipt is written.
                        if (cand.Zusatzattributname.Equals("D_MB"))
                        {
                            AddZusatzattributOhneTyp(extendedDOS, cand);
                            --countAttrOT;
                            break;
                        }
                    }
                }

                if (tfbeleg.zusatzFelder != null && tfbeleg.zusatzFelder.standardErweiterung != null)
                {
                    // The count is written into the transfer object's own standard extension
                    // before it is copied, so the caller's tree keeps the changed count too. A
                    // receipt without an attribute list writes 0.
                    tfbeleg.zusatzFelder.standardErweiterung.AnzZusatzAttrOhneTyp = (short)countAttrOT;
                    AddStandarderweiterung(extendedDOS, tfbeleg.zusatzFelder);
                }
            }

            return extendedDOS;
        }
        #endregion
        #endregion Methoden Extended Dataobjects

        #region Methoden Unveröffentlichte Routinen

        /// <summary>
        /// Löscht nicht verwendete Attribute, um zu verhindern, das mapping diese dann auf "" setzt
        /// </summary>
        /// <param name="tfstapel"></param>
        public static void ClearUnusedAttributes(ref TransferStapel tfstapel)
        {
            // Works only on receipt-level standard extensions; extensions on split groups,
            // movements or account extensions are untouched. tfstapel.belege must not be null.
            foreach (var tfbeleg in tfstapel.belege)
            {
                if (tfbeleg.zusatzFelder != null && tfbeleg.zusatzFelder.standardErweiterung != null)
                {
                    // Each text field that is null or empty becomes null, each numeric field equal
                    // to 0 becomes null, and non-zero values stay. For example, Kost1Kostenstelle
                    // "" and Kost1Disponummer 0 both end as null, while Kost1Disponummer 7 is
                    // kept.
                    if (string.IsNullOrEmpty(tfbeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle))
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost1Kostenstelle = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost1Disponummer != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost1Disponummer == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost1Disponummer != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost1Disponummer = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost1Dispoart != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost1Dispoart == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost1Dispoart != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost1Dispoart = null;
                    }

                    if (string.IsNullOrEmpty(tfbeleg.zusatzFelder.standardErweiterung.Kost2Kostenstelle))
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost2Kostenstelle = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost2Disponummer != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost2Disponummer == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost2Disponummer != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost2Disponummer = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost2Dispoart != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost2Dispoart == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost2Dispoart != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost2Dispoart = null;
                    }

                    if (string.IsNullOrEmpty(tfbeleg.zusatzFelder.standardErweiterung.Kost3Kostenstelle))
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost3Kostenstelle = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost3Disponummer != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost3Disponummer == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost3Disponummer != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost3Disponummer = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Kost3Dispoart != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost3Dispoart == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Kost3Dispoart != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Kost3Dispoart = null;
                    }
                    
                    if (tfbeleg.zusatzFelder.standardErweiterung.Menge1Wert != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Menge1Wert == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Menge1Wert != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Menge1Wert = null;
                    }
                    if (string.IsNullOrEmpty(tfbeleg.zusatzFelder.standardErweiterung.Menge1Einheit))
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Menge1Einheit = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Menge2Wert != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Menge2Wert == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Menge2Wert != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Menge2Wert = null;
                    }
                    if (string.IsNullOrEmpty(tfbeleg.zusatzFelder.standardErweiterung.Menge2Einheit))
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Menge2Einheit = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Gewicht != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Gewicht == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Gewicht != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Gewicht = null;
                    }
                    if (tfbeleg.zusatzFelder.standardErweiterung.Stueck != null
                     && tfbeleg.zusatzFelder.standardErweiterung.Stueck == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.Stueck != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.Stueck = null;
                    }

                    // KostDatum is cleared when it is on or before DateTimeHelper.BlankDate, so
                    // both the blank date and any earlier value end as null.
                    if (tfbeleg.zusatzFelder.standardErweiterung.KostDatum != null
                     && tfbeleg.zusatzFelder.standardErweiterung.KostDatum <= DateTimeHelper.BlankDate)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.KostDatum = null;
                    }
                    // MBIdentifikator 0 is treated as an unset value, like the quantity, weight
                    // and count fields above.
                    if (tfbeleg.zusatzFelder.standardErweiterung.MBIdentifikator != null
                     && tfbeleg.zusatzFelder.standardErweiterung.MBIdentifikator == 0
                     && tfbeleg.zusatzFelder.standardErweiterung.MBIdentifikator != null)
                    {
                        tfbeleg.zusatzFelder.standardErweiterung.MBIdentifikator = null;
                    }
                }
            }
        }
        #endregion Methoden Unveröffentlichte Routinen

        #region eigene Hilfs-/Allgemeine Routinen

        /// <summary>
        /// prüft übergebene Bedingungen und schmeißt ggf. Exception
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="fehlertext"></param>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            // Every check in this class goes through here, so all failures are a BuchenException
            // whose message has the class name as prefix, e.g. "BuchenContainerBusinessObject:
            // missing Beleg". The condition is evaluated by the caller before the call.
            if (condition)
            {
                throw new BuchenException("BuchenContainerBusinessObject: " + fehlertext);
            }
        }

        /// <summary>
        /// gibt aus einer Liste ein Objekt vom Typ TransferBeleg zurück
        /// </summary>
        /// <param name="belegid"></param>
        /// <param name="beleglst"></param>
        private static TransferBeleg GetBeleg(int belegid, List<TransferBeleg> beleglst)
        {
            // A linear search that returns the first receipt with the given identifier, or null
            // when none matches or the list is null. Each entry must have a non-null beleg.
            TransferBeleg result = null;

            if (beleglst != null)
            {
                foreach (var tfbeleg in beleglst)
                {
                    if (belegid == tfbeleg.beleg.Belegidentifikator)
                    {
                        result = tfbeleg;
                        break;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// gibt aus einer Liste ein Objekt vom Typ TransferSplittsatz zurück
        /// </summary>
        /// <param name="splittsatzzl"></param>
        /// <param name="splittsatzlst"></param>
        private static TransferSplittsatz GetSplittsatz(int splittsatzzl, List<TransferSplittsatz> splittsatzlst)
        {
            // A split group has no counter of its own; it is identified by the Splittsatzzaehler
            // of its first line. Groups without lines never match, so anything looked up by split
            // counter needs the lines in place first. Each group must have a non-null belegsaetze
            // list.
            TransferSplittsatz result = null;

            if (splittsatzlst != null)
            {
                foreach (var tfsplitt in splittsatzlst)
                {
                    if (tfsplitt.belegsaetze.Count > 0 
                     && splittsatzzl == tfsplitt.belegsaetze[0].belegsatz.Splittsatzzaehler)
                    {
                        result = tfsplitt;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// gibt aus einer Liste ein Objekt vom Typ TransferBelegsatz zurück
        /// </summary>
        /// <param name="fobuzaehler"></param>
        /// <param name="belegsatzlst"></param>
        private static TransferBelegsatz GetBelegsatz(int fobuzaehler, List<TransferBelegsatz> belegsatzlst)
        {
            // Matches on Folgebuchungszaehler alone within one split group and returns the first
            // line with that counter, or null.
            TransferBelegsatz result = null;

            if (belegsatzlst != null)
            {
                foreach (var tfbelegsatz in belegsatzlst)
                {
                    if (fobuzaehler == tfbelegsatz.belegsatz.Folgebuchungszaehler)
                    {
                        result = tfbelegsatz;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Konstruiert TransferBeleg aus Beleg, es kann auch mehrere geben
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="beleglst"></param>
        private void InsertBeleg(TransferStapel tfstapel, IBelegList beleglst)
        {
            // Rejects a null or empty list. Callers that may have no receipts must test first, as
            // ReadErfassungsdaten does.
            ThrowExceptionIf(beleglst == null || beleglst.Count < 1, "missing Beleg");

            foreach (var beleg in beleglst)
            {
                // A receipt from another batch stops the insert; receipts added before it stay in
                // the tree.
                ThrowExceptionIf(beleg.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown Beleg");

                var tfbeleg = new TransferBeleg();
                tfbeleg.beleg = ConvToBelegSmart(beleg);
                tfbeleg.LfdNrImStapel = tfbeleg.beleg.Primanotazaehler;
                tfbeleg.ergebnisse = null;
                tfbeleg.splittsaetze = new List<TransferSplittsatz>();
                // zusatzFelder is created here because InsertZusatzattributOhneTypData and
                // InsertOposEingabe write into it without creating it.
                tfbeleg.zusatzFelder = new TransferZusatzFelder();
                
                tfstapel.belege.Add(tfbeleg);
            }
        }

        /// <summary>
        /// Konstruiert TransferBelegsatz aus Belegsatz, es kann auch mehrere geben
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="belegsatzlst"></param>
        private void InsertBelegsatz(TransferStapel tfstapel, IBelegsatzList belegsatzlst)
        {
            // A null list is an error here, unlike the optional lists of the other Insert methods.
            ThrowExceptionIf(belegsatzlst == null, "missing Belegsatz");

            foreach (var belegsatz in belegsatzlst)
            {
                ThrowExceptionIf(belegsatz.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown Belegsatz (Stapel)");

                // Anwendungshinweis 38204: Folgebuchungstyp wird von Budatraeger nicht gesetzt.
                var dataObject = belegsatz as DataObject;
                // Lines are taken only when Folgebuchungstyp is unset or 1. A line whose type
                // holds any other value is skipped and appears nowhere in the tree.
                // HasPropertyValue reads the raw field through the DataObject indexer, so an unset
                // field can be told apart from a stored 0.
                bool isFolgebuchungstypNotSet = !HasPropertyValue(dataObject, "Folgebuchungstyp");
                if (isFolgebuchungstypNotSet
                || belegsatz.Folgebuchungstyp == 1)
                {
                    // Missing or zero counters become 1. For example, a line with
                    // Splittsatzzaehler unset and Folgebuchungszaehler 0 is stored in split group
                    // 1 as follow-up 1. The source row itself is changed before it is copied.
                    if (!HasPropertyValue(dataObject, "Splittsatzzaehler")
                        || belegsatz.Splittsatzzaehler == 0)
                    {
                        belegsatz.Splittsatzzaehler = 1;
                    }

                    if (!HasPropertyValue(dataObject, "Folgebuchungszaehler")
                        || belegsatz.Folgebuchungszaehler == 0)
                    {
                        belegsatz.Folgebuchungszaehler = 1;
                    }

                    // Receipts must be inserted first; a line whose receipt is not in the tree
                    // raises a BuchenException.
                    var tfbeleg = GetBeleg(belegsatz.Belegidentifikator, tfstapel.belege);
                    ThrowExceptionIf(tfbeleg == null, "unknown Belegsatz (Beleg)");

                    // The first line with a new split counter creates the group, and later lines
                    // with that counter join it. Group order therefore follows the order in which
                    // counters first appear in the query result.
                    var tfsplitts = GetSplittsatz(belegsatz.Splittsatzzaehler, tfbeleg.splittsaetze);
                    if (tfsplitts == null)
                    {
                        tfsplitts = new TransferSplittsatz();
                        tfsplitts.belegsaetze = new List<TransferBelegsatz>();
                        tfsplitts.belegVerweise = null;
                        tfsplitts.zusatzFelder = null;
                        tfbeleg.splittsaetze.Add(tfsplitts);
                    }

                    var tfbelegsatz = new TransferBelegsatz();
                    tfbelegsatz.belegsatz = ConvToBelegsatzSmart(belegsatz);
                    tfbelegsatz.kontobewegungen = null;
                    tfbelegsatz.ustvaBewegungen = null;
                    tfbelegsatz.anspBewegungen = null;
                    
                    tfsplitts.belegsaetze.Add(tfbelegsatz);
                }
            }
        }

        /// <summary>
        /// prüft, ob der übergebene Key-Wert im DataObject gefüllt oder nicht gefüllt ist
        /// Wenn DataObject null ist, wird true zurückgegeben
        /// </summary>
        /// <param name="datobj"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private static bool HasPropertyValue(DataObject datobj, string key)
        {
            // Returns true when the field holds a value or when datobj is null; only a DataObject
            // whose indexer returns null for the key gives false. An object that is not a
            // DataObject arrives here as null through the callers' as casts, so for it only their
            // == 0 test can set a default.
            var result = (datobj != null && datobj[key] != null) || (datobj == null);

            return result;
        }

        /// <summary>
        /// Konstruiert StandardErweiterung aus StandardErweiterung, es kann auch verschiedene Arten von StandardErweiterungen geben
        /// Erfassungsebene 1(Beleg), 2(Splittsatz), 3(Folgebuchung), 4(KontoErw)
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="standerwlst"></param>
        private void InsertStandarderweiterung(TransferStapel tfstapel, IStandardErweiterungList standerwlst)
        {
            // A null list is allowed and adds nothing.
            if (standerwlst == null)
                return;

            foreach (var standerw in standerwlst)
            {
                ThrowExceptionIf(standerw.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown Standarderweiterung (Stapel)");

                // Each extension must belong to the batch and to a receipt already in the tree;
                // either mismatch raises a BuchenException.
                var tfbeleg = GetBeleg(standerw.Belegidentifikator, tfstapel.belege);
                ThrowExceptionIf(tfbeleg == null, "unknown Standarderweiterung (Beleg)");

                if (standerw.Erfassungsebene == 1)
                {
                    if (tfbeleg.zusatzFelder == null)
                        tfbeleg.zusatzFelder = new TransferZusatzFelder();

                    // At most one level-1 extension is allowed per receipt; a second raises a
                    // BuchenException.
                    ThrowExceptionIf(tfbeleg.zusatzFelder.standardErweiterung != null, "too much Standarderweiterung (Beleg)");
                    tfbeleg.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(standerw);
                }
                else
                {
                    // Anwendungshinweis 38214: Splittsatzzähler wird vom Budatraeger nicht gesetzt
                    if (((standerw as DataObject)["Splittsatzzaehler"] == null) || standerw.Splittsatzzaehler == 0)
                    {
                        // A missing or 0 split counter is read through the DataObject indexer and
                        // defaults to 1. The change is made on the source record, before the copy.
                        standerw.Splittsatzzaehler = 1;
                    }
                    var tfsplitt = GetSplittsatz(standerw.Splittsatzzaehler, tfbeleg.splittsaetze);
                    ThrowExceptionIf(tfsplitt == null, "unknown Standarderweiterung (Splittsatz)");

                    if (standerw.Erfassungsebene == 2)
                    {
                        if (tfsplitt.zusatzFelder == null)
                            tfsplitt.zusatzFelder = new TransferZusatzFelder();

                        // At most one level-2 extension is allowed per split group.
                        ThrowExceptionIf(tfsplitt.zusatzFelder.standardErweiterung != null, "too much Standarderweiterung (Splitt)");
                        tfsplitt.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(standerw);
                    }
                    else
                    {
                        // Levels 3 and 4 need the line with the same Folgebuchungszaehler inside
                        // that split group.
                        var tfbelegsatz = GetBelegsatz(standerw.Folgebuchungszaehler, tfsplitt.belegsaetze);
                        ThrowExceptionIf(tfbelegsatz == null, "unknown Standarderweiterung (Belegsatz)");

                        if (tfbelegsatz.kontobewegungen == null)
                            tfbelegsatz.kontobewegungen = new List<TransferKontobewegung>();

                        // A new movement entry without a kontobewegung record is appended for each
                        // such extension. Two level-3 extensions on the same line therefore give
                        // two movement entries.
                        var tfktobew = new TransferKontobewegung();
                        tfbelegsatz.kontobewegungen.Add(tfktobew);

                        if (standerw.Erfassungsebene == 3)
                        {
                            tfktobew.zusatzFelder = new TransferZusatzFelder();
                            tfktobew.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(standerw);
                        }
                        else
                        {
                            // Level 4 gets a movement entry holding one account extension entry,
                            // again without a record of its own, and the standard extension goes
                            // on that entry's fields.
                            tfktobew.kontobewegErweiterungen = new List<TransferKontobewegErweiterung>();

                            var tfktoerw = new TransferKontobewegErweiterung();
                            tfktobew.kontobewegErweiterungen.Add(tfktoerw);

                            if (standerw.Erfassungsebene == 4)
                            {
                                tfktoerw.zusatzFelder = new TransferZusatzFelder();
                                tfktoerw.zusatzFelder.standardErweiterung = ConvToStandardErweiterungSmart(standerw);
                            }
                            else
                            {
                                // Any level other than 1 to 4 ends the insert with a
                                // BuchenException, after the empty entries above were added.
                                ThrowExceptionIf(true, "wrong Erfassungsebene");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ZusatzattributOhneTyp und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        private void CompleteZusatzattributOhneTyp(Context context, TransferStapel tfstapel)
        {
            // Receipts that already have an attribute list are skipped. For each of the others,
            // one query reads all attributes of the receipt.
            foreach (var tfbeleg in tfstapel.belege)
            {
                if (tfbeleg.zusatzFelder == null || tfbeleg.zusatzFelder.zusatzattributeOhneTyp == null)
                {
                    IFilter filter = statementService.CreateFilter();
                    filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Stapelidentifikator, tfbeleg.beleg.Stapelidentifikator, CompareType.Equal);
                    filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Belegidentifikator, tfbeleg.beleg.Belegidentifikator, CompareType.Equal);

                    var lstzattrot = dataAccessService.ReadSmartList<IZusatzattributOhneTypList>(context, filter);
                    if (lstzattrot != null)
                    {
                        // The predicate is built once but captures the variable zattrot, which is
                        // reassigned on every pass, so Exists always compares against the current
                        // record. An attribute whose seven keys equal those of one already in the
                        // list is skipped as a duplicate.
                        System.Predicate<IZusatzattributOhneTyp> pred = null;
                        IZusatzattributOhneTyp zattrot = null;
                        foreach (IZusatzattributOhneTyp current in lstzattrot)
                        {
                            zattrot = current;

                            // zusatzFelder and the list are created only when a row exists, so a
                            // receipt without stored attributes keeps them as they were.
                            if (tfbeleg.zusatzFelder == null)
                                tfbeleg.zusatzFelder = new TransferZusatzFelder();

                            if (tfbeleg.zusatzFelder.zusatzattributeOhneTyp == null)
                                tfbeleg.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();

                            var lst = tfbeleg.zusatzFelder.zusatzattributeOhneTyp;
                            if (pred == null)
                            {
                                pred = item => item.Erfassungsebene == zattrot.Erfassungsebene
                                            && item.Erweiterungszaehler == zattrot.Erweiterungszaehler
                                            && item.Folgebuchungszaehler == zattrot.Folgebuchungszaehler
                                            && item.Kontobewegungstyp == zattrot.Kontobewegungstyp
                                            && item.Kontorolle == zattrot.Kontorolle
                                            && item.Splittsatzzaehler == zattrot.Splittsatzzaehler
                                            && item.Zusatzattributzaehler == zattrot.Zusatzattributzaehler;
                            }
                            if (!lst.Exists(pred))
                            {
                                InsertZusatzattributOhneTypData(tfbeleg, zattrot);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Konstruiert ZusatzattributOhneTyp aus ZusatzattributOhneTyp, es kann auch mehrere geben
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        /// <param name="zattrotlst"></param>
        private void InsertZusatzattributOhneTyp(Context context, TransferStapel tfstapel, IZusatzattributOhneTypList zattrotlst)
        {
            // A passed list wins: each entry is checked against the batch and placed on its
            // receipt. Only with no list and a non-null context does the method query per receipt.
            // ReadErfassungsdaten passes a null context, so nothing is read there when its list is
            // null.
            if (zattrotlst != null)
            {
                foreach (var zattrot in zattrotlst)
                {
                    ThrowExceptionIf(zattrot.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown ZusatzattrOhneTyp (Stapel)");

                    var tfbeleg = GetBeleg(zattrot.Belegidentifikator, tfstapel.belege);
                    ThrowExceptionIf(tfbeleg == null, "unknown ZusatzattrOhneTyp (Beleg)");

                    InsertZusatzattributOhneTypData(tfbeleg, zattrot);
                }
            }
            else if (context != null)
            {
                // In the query path the batch is not checked again, because the filter already
                // limits the rows to this receipt.
                foreach (var tfbeleg in tfstapel.belege)
                {
                    IFilter filter = statementService.CreateFilter();
                    filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Stapelidentifikator, tfbeleg.beleg.Stapelidentifikator, CompareType.Equal);
                    filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Belegidentifikator, tfbeleg.beleg.Belegidentifikator, CompareType.Equal);

                    zattrotlst = dataAccessService.ReadSmartList<IZusatzattributOhneTypList>(context, filter);
                    if (zattrotlst != null)
                    {
                        foreach (var zattrot in zattrotlst)
                        {
                            InsertZusatzattributOhneTypData(tfbeleg, zattrot);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// konvertiert ein einzelnes Element in ein tf-Pendant
        /// </summary>
        /// <param name="tfbeleg"></param>
        /// <param name="zattrot"></param>
        private void InsertZusatzattributOhneTypData(TransferBeleg tfbeleg, IZusatzattributOhneTyp zattrot)
        {
            // tfbeleg.zusatzFelder must already exist; only the attribute list is created on
            // demand.
            if (tfbeleg.zusatzFelder.zusatzattributeOhneTyp == null)
                tfbeleg.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();

            // Anwendungshinweis 38214: Splittsatzzähler wird vom Budatraeger nicht gesetzt
            var zattrotDataObject = zattrot as DataObject;
            // Only attributes below receipt level get a split counter; at Erfassungsebene 1 the
            // stored counter is copied as it is. At other levels a missing or 0 counter becomes 1
            // on the source before the copy is made.
            bool isErfassungsEbeneSplitt = zattrot.Erfassungsebene != 1;
            if (isErfassungsEbeneSplitt)
            {
                if (!HasPropertyValue(zattrotDataObject, "Splittsatzzaehler")
                    || zattrot.Splittsatzzaehler == 0)
                {
                    zattrot.Splittsatzzaehler = 1;
                }
            }
            // Attributes of every level stay in one list on the receipt. Only their level and
            // counters tell where each one belongs.
            tfbeleg.zusatzFelder.zusatzattributeOhneTyp.Add(ConvToZusatzattributOhneTypSmart(zattrot));
        }

        /// <summary>
        /// liest aus der DB die Liste Belegverweis und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        private void CompleteBelegverweis(Context context, TransferStapel tfstapel)
        {
            // Im ersten Schritt werden alle BelegVerweis-Elemente aus den TransferBelegverweis herausgeholt
            // und in einem einzellnen Array gespeichert.
            var lstBelegverw = new List<TransferBelegverweis>();
            // Reads no references from the database; it only completes the ones already in the
            // tree.
            foreach (var tfbeleg in tfstapel.belege)
            {
                if (tfbeleg.splittsaetze != null)
                {
                    foreach (var splitt in tfbeleg.splittsaetze)
                    {
                        if (splitt.belegVerweise != null)
                        {
                            lstBelegverw.AddRange(splitt.belegVerweise);
                        }
                    }
                }
            }

            // Im zweiten Schritt dieses Arrays zeilenweise durchgehen und:
            // a) dem jeweiligem Splittsatzzaehler den richtigen Beleg zuweisen und im ensprechenden Array (TransferStapel.TransferBeleg.TransferSplittsatz.TransferBelegverweis) ablegen und
            // b) je nach Verweistyp auch anderen Arrays (elektrKassenbeleg, elektrKontoauszug, elektrRechnungsbeleg, elektrRechnungspositionen, elektrSteuerpositionen, elektrZahlsatz) ablegen.
            foreach (TransferBelegverweis tfbelegverw in lstBelegverw)
            {
                // Verweisart values outside 1 to 5 match no case and get no detail. The null lists
                // passed below make each Insert method query by BelegverweisIdentifikator,
                // provided context is set.
                switch (tfbelegverw.belegVerweis.Verweisart)
                {
                    // Verweisart ist Digibeleg (1) - wird beim Einlesen bereits verarbeitet
                    case 1:
                        break;
                    // Verweisart ist Elektronischer Kassenbeleg (2)
                    case 2:
                        InsertElektrKassenbeleg(context, tfbelegverw, null);
                        break;
                    // Verweisart ist Elektronische Zahlung (3)
                    case 3:
                        InsertElektrZahlsatz(context, tfbelegverw, null);
                        break;
                    // Verweisart ist Elektronische Rechnung (4)
                    case 4:
                        InsertElektrRechnungsbeleg(context, tfbelegverw, null);
                        InsertElektrRechnungspositionen(context, tfbelegverw, null);
                        InsertElektrSteuerpositionen(context, tfbelegverw, null);
                        break;
                    // Verweisart ist Elektronischer Kontoauszug (5)
                    case 5:
                        InsertElektrKontoauszug(context, tfbelegverw, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Konstruiert TransferBelegverweis aus BelegVerweis, es kann auch mehrere geben
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        /// <param name="belegverwlst"></param>
        /// <param name="ekassebellst"></param>
        /// <param name="ektoauszglst"></param>
        /// <param name="erechnbellst"></param>
        /// <param name="erechnposlst"></param>
        /// <param name="esteuerpolst"></param>
        /// <param name="ezahlsatzlst"></param>
        private void InsertBelegverweis(Context context, TransferStapel tfstapel, IBelegVerweisList belegverwlst, 
                                        IElektrKassenbelegList ekassebellst, IElektrKontoauszugList ektoauszglst, 
                                        IElektrRechnungsbelegList erechnbellst, IElektrRechnungspositionList erechnposlst,
                                        IElektrSteuerpositionList esteuerpolst, IElektrZahlsatzList ezahlsatzlst)
        {
            // Im ersten Schritt werden alle BelegVerweis+BelegverweisX-Elemte in einem einzellnen Array gespeichert und den richtigen Belegen/Splittsaetzen zugeordnet.
            var lstBelegverw = new List<TransferBelegverweis>();
            // A passed reference list must be the concrete BelegVerweisList, and each entry must
            // belong to the batch and to a receipt in the tree.
            if (belegverwlst != null)
            {
                ThrowExceptionIf(belegverwlst as BelegVerweisList == null, "wrong IBelegVerweisList");

                foreach (var belegverw in belegverwlst)
                {
                    ThrowExceptionIf(belegverw.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown BelegVerweis (Stapel)");

                    var tfbeleg = GetBeleg(belegverw.Belegidentifikator, tfstapel.belege);
                    ThrowExceptionIf(tfbeleg == null, "unknown BelegVerweis (Beleg)");

                    lstBelegverw.Add(InsertBelegVerweisData(tfbeleg, belegverw));
                }
            }
            else if (context != null)
            {
                // Without a list, references are read per receipt when context is set. With
                // neither, no reference is added and the detail step below has nothing to do.
                foreach (var tfbeleg in tfstapel.belege)
                {
                    IFilter filter = statementService.CreateFilter();
                    filter.And.Compare(BelegVerweisSmart.DefinedType.Name, BelegVerweisSmart.DefinedType.Stapelidentifikator, tfbeleg.beleg.Stapelidentifikator, CompareType.Equal);
                    filter.And.Compare(BelegVerweisSmart.DefinedType.Name, BelegVerweisSmart.DefinedType.Belegidentifikator, tfbeleg.beleg.Belegidentifikator, CompareType.Equal);

                    belegverwlst = dataAccessService.ReadSmartList<IBelegVerweisList>(context, filter);
                    if (belegverwlst != null)
                    {
                        foreach (var belegverw in belegverwlst)
                        {
                            lstBelegverw.Add(InsertBelegVerweisData(tfbeleg, belegverw));
                        }
                    }
                }
            }
            
            // Prüfung der übergebenen Listen
            ThrowExceptionIf(ekassebellst != null && ekassebellst as ElektrKassenbelegList == null, "wrong IElektrKassenbelegList");
            // Each detail list, if given, must be of its concrete list type. A null list is
            // allowed and makes the matching Insert method query the database instead.
            ThrowExceptionIf(ektoauszglst != null && ektoauszglst as ElektrKontoauszugList == null, "wrong IElektrKontoauszugList");
            ThrowExceptionIf(erechnbellst != null && erechnbellst as ElektrRechnungsbelegList == null, "wrong IElektrRechnungsbelegList");
            ThrowExceptionIf(erechnposlst != null && erechnposlst as ElektrRechnungspositionList == null, "wrong IElektrRechnungspositionList");
            ThrowExceptionIf(esteuerpolst != null && esteuerpolst as ElektrSteuerpositionList == null, "wrong IElektrSteuerpositionList");
            ThrowExceptionIf(ezahlsatzlst != null && ezahlsatzlst as ElektrZahlsatzList == null, "wrong IElektrZahlsatzList");

            // Im zweiten Schritt dieses Arrays zeilenweise durchgehen und je nach Verweistyp auch verschieden Arrays (elektrKassenbeleg, elektrKontoauszug, elektrRechnungsbeleg, elektrRechnungspositionen, elektrSteuerpositionen, elektrZahlsatz) ablegen.
            foreach (TransferBelegverweis tfbelegverw in lstBelegverw)
            {
                switch (tfbelegverw.belegVerweis.Verweisart)
                {
                    // Verweisart ist Digibeleg (1) - wird beim Einlesen bereits verarbeitet
                    case 1:
                        break;
                    // Verweisart ist Elektronischer Kassenbeleg (2)
                    case 2:
                        InsertElektrKassenbeleg(context, tfbelegverw, ekassebellst);
                        break;
                    // Verweisart ist Elektronischer Zahlsatz (3)
                    case 3:
                        InsertElektrZahlsatz(context, tfbelegverw, ezahlsatzlst);
                        break;
                    // Verweisart ist Elektronische Rechnung (4)
                    case 4:
                        InsertElektrRechnungsbeleg(context, tfbelegverw, erechnbellst);
                        InsertElektrRechnungspositionen(context, tfbelegverw, erechnposlst);
                        InsertElektrSteuerpositionen(context, tfbelegverw, esteuerpolst);
                        break;
                    // Verweisart ist Elektronischer Kontoauszug (5)
                    case 5:
                        InsertElektrKontoauszug(context, tfbelegverw, ektoauszglst);
                        break;
                }
            }
        }

        /// <summary>
        /// konvertiert ein einzelnes Element in ein tf-Pendant
        /// </summary>
        /// <param name="tfbeleg"></param>
        /// <param name="belegverw"></param>
        private TransferBelegverweis InsertBelegVerweisData(TransferBeleg tfbeleg, IBelegVerweis belegverw) 
        {
            // A reference with no split counter, or with 0, goes to split group 1; the source
            // record is changed before it is copied. The group must exist and hold at least one
            // line, otherwise a BuchenException is raised.
            if ((belegverw as DataObject)["Splittsatzzaehler"] == null || belegverw.Splittsatzzaehler == 0)
            {
                belegverw.Splittsatzzaehler = 1;
            }

            var tfsplitt = GetSplittsatz(belegverw.Splittsatzzaehler, tfbeleg.splittsaetze);
            ThrowExceptionIf(tfsplitt == null, "unknown BelegVerweis (Splittsatz)");

            if (tfsplitt.belegVerweise == null)
                tfsplitt.belegVerweise = new List<TransferBelegverweis>();

            var tfbelegverw = new TransferBelegverweis();
            tfbelegverw.belegVerweis = ConvToBelegVerweisSmart(belegverw);

            // The new entry is added to the group and also returned, so the caller can complete
            // the same object with electronic detail.
            tfsplitt.belegVerweise.Add(tfbelegverw);

            return tfbelegverw;
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrKassenbeleg und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="ekassebellst"></param>
        private void InsertElektrKassenbeleg(Context context, TransferBelegverweis tfbelegverw, IElektrKassenbelegList ekassebellst)
        {
            // With a list, the first entry whose Belegverweisidentifikator equals the reference's
            // identifier is copied. No match leaves the field unchanged.
            if (ekassebellst != null)
            {
                foreach (var ekassbeleg in ekassebellst)
                {
                    if (ekassbeleg.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        tfbelegverw.elektrKassenbeleg = ConvToElektrKassenbelegSmart(ekassbeleg);
                        break;
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrKassenbelegSmart.DefinedType.Name, ElektrKassenbelegSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                ekassebellst = dataAccessService.ReadSmartList<IElektrKassenbelegList>(context, filter);
                // From the database exactly one row must come back; zero or two rows raise a
                // BuchenException.
                ThrowExceptionIf(ekassebellst == null || ekassebellst.Count != 1, "count ElektrKassenbeleg");

                tfbelegverw.elektrKassenbeleg = ConvToElektrKassenbelegSmart(ekassebellst[0]);
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrKontoauszug und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="ektoauszglst"></param>
        private void InsertElektrKontoauszug(Context context, TransferBelegverweis tfbelegverw, IElektrKontoauszugList ektoauszglst)
        {
            // A statement that is already attached is kept, so repeated completion never replaces
            // it. The other detail methods overwrite their field.
            if (tfbelegverw.elektrKontoauszug != null)
            {
                return;
            }

            if (ektoauszglst != null)
            {
                foreach (var ektoauszg in ektoauszglst)
                {
                    if (ektoauszg.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        tfbelegverw.elektrKontoauszug = ConvToElektrKontoauszugSmart(ektoauszg);
                        break;
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrKontoauszugSmart.DefinedType.Name, ElektrKontoauszugSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                ektoauszglst = dataAccessService.ReadSmartList<IElektrKontoauszugList>(context, filter);
                // The database path again requires exactly one row.
                ThrowExceptionIf(ektoauszglst == null || ektoauszglst.Count != 1, "count ElektrKontoauszug");

                tfbelegverw.elektrKontoauszug = ConvToElektrKontoauszugSmart(ektoauszglst[0]);
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrZahlsatz und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="ezahlsatzlst"></param>
        private void InsertElektrZahlsatz(Context context, TransferBelegverweis tfbelegverw, IElektrZahlsatzList ezahlsatzlst)
        {
            // Uses the same lookup as for cash receipts: the first list match, or exactly one
            // database row.
            if (ezahlsatzlst != null)
            {
                foreach (var ezahlsatz in ezahlsatzlst)
                {
                    if (ezahlsatz.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        tfbelegverw.elektrZahlsatz = ConvToElektrZahlsatzSmart(ezahlsatz);
                        break;
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrZahlsatzSmart.DefinedType.Name, ElektrZahlsatzSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                ezahlsatzlst = dataAccessService.ReadSmartList<IElektrZahlsatzList>(context, filter);
                ThrowExceptionIf(ezahlsatzlst == null || ezahlsatzlst.Count != 1, "count ElektrZahlsatz");

                tfbelegverw.elektrZahlsatz = ConvToElektrZahlsatzSmart(ezahlsatzlst[0]);
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrRechnungsbeleg und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="erechnbellst"></param>
        private void InsertElektrRechnungsbeleg(Context context, TransferBelegverweis tfbelegverw, IElektrRechnungsbelegList erechnbellst)
        {
            // Follows the cash receipt pattern for the invoice header of a Verweisart 4 reference.
            if (erechnbellst != null)
            {
                foreach (var erechnbeleg in erechnbellst)
                {
                    if (erechnbeleg.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        tfbelegverw.elektrRechnungsbeleg = ConvToElektrRechnungsbelegSmart(erechnbeleg);
                        break;
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrRechnungsbelegSmart.DefinedType.Name, ElektrRechnungsbelegSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                erechnbellst = dataAccessService.ReadSmartList<IElektrRechnungsbelegList>(context, filter);
                ThrowExceptionIf(erechnbellst == null || erechnbellst.Count != 1, "count ElektrRechnungsbeleg");

                tfbelegverw.elektrRechnungsbeleg = ConvToElektrRechnungsbelegSmart(erechnbellst[0]);
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrRechnungsposition und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="erechnposlst"></param>
        private void InsertElektrRechnungspositionen(Context context, TransferBelegverweis tfbelegverw, IElektrRechnungspositionList erechnposlst)
        {
            // With a list, the positions start from a new empty list and every matching entry is
            // added. A reference without matches therefore ends with an empty list rather than
            // null.
            if (erechnposlst != null)
            {
                tfbelegverw.elektrRechnungspositionen = new List<IElektrRechnungsposition>();
                foreach (var erechnpos in erechnposlst)
                {
                    if (erechnpos.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        tfbelegverw.elektrRechnungspositionen.Add(ConvToElektrRechnungspositionSmart(erechnpos));
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrRechnungspositionSmart.DefinedType.Name, ElektrRechnungspositionSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                // From the database any number of rows is accepted. Zero rows leave the field as
                // it was, unlike the header methods, which require exactly one row.
                erechnposlst = dataAccessService.ReadSmartList<IElektrRechnungspositionList>(context, filter);
                if (erechnposlst != null && erechnposlst.Count > 0)
                {
                    tfbelegverw.elektrRechnungspositionen = new List<IElektrRechnungsposition>();
                    foreach (var erechnpos in erechnposlst)
                    {
                        tfbelegverw.elektrRechnungspositionen.Add(ConvToElektrRechnungspositionSmart(erechnpos));
                    }
                }
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ElektrSteuerposition und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfbelegverw"></param>
        /// <param name="esteuerpolst"></param>
        private void InsertElektrSteuerpositionen(Context context, TransferBelegverweis tfbelegverw, IElektrSteuerpositionList esteuerpolst)
        {
            // Uses the same rules as for invoice positions: a passed list gives a new list of all
            // matches, and a database read sets the list only when rows exist.
            if (esteuerpolst != null)
            {
                tfbelegverw.elektrSteuerpositionen = new List<IElektrSteuerposition>();
                foreach (var esteuerpos in esteuerpolst)
                {
                    if (esteuerpos.Belegverweisidentifikator == tfbelegverw.belegVerweis.BelegverweisIdentifikator)
                    {
                        if (tfbelegverw.elektrSteuerpositionen == null)
                            tfbelegverw.elektrSteuerpositionen = new List<IElektrSteuerposition>();

                        tfbelegverw.elektrSteuerpositionen.Add(ConvToElektrSteuerpositionSmart(esteuerpos));
                    }
                }
            }
            else if (context != null)
            {
                IFilter filter = statementService.CreateFilter();
                filter.And.Compare(ElektrSteuerpositionSmart.DefinedType.Name, ElektrSteuerpositionSmart.DefinedType.Belegverweisidentifikator, tfbelegverw.belegVerweis.BelegverweisIdentifikator, CompareType.Equal);

                esteuerpolst = dataAccessService.ReadSmartList<IElektrSteuerpositionList>(context, filter);
                if (esteuerpolst != null && esteuerpolst.Count > 0)
                {
                    tfbelegverw.elektrSteuerpositionen = new List<IElektrSteuerposition>();
                    foreach (var esteuerpos in esteuerpolst)
                    {
                        tfbelegverw.elektrSteuerpositionen.Add(ConvToElektrSteuerpositionSmart(esteuerpos));
                    }
                }
            }
        }

        /// <summary>
        /// liest aus der DB die Liste ZabilErweiterung und ruft die Schreibroutine auf
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        private void CompleteZabilErweiterung(Context context, TransferStapel tfstapel)
        {
            // Runs only with a context whose NationalesRecht is "AT"; for any other value, or a
            // null context, nothing is read.
            if (context != null && context.NationalesRecht == "AT")
            {
                // A Zabil extension already present on the batch, or a first split group marked
                // IsZabilErweiterungDeleted, stops the read, so neither is overwritten by stored
                // rows.
                IZabilErweiterung zabilErw = tfstapel.ZabilErweiterung;
                if (zabilErw != null)
                {
                    return;
                }

                if (zabilErw == null && tfstapel.belege[0].splittsaetze[0].IsZabilErweiterungDeleted)
                {
                    return;
                }

                foreach (var tfbeleg in tfstapel.belege)
                {
                    IFilter filter = statementService.CreateFilter();
                    filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Stapelidentifikator, tfbeleg.beleg.Stapelidentifikator, CompareType.Equal);
                    filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Belegidentifikator, tfbeleg.beleg.Belegidentifikator, CompareType.Equal);

                    // Each record read is placed on its split group; a later record for the same
                    // group replaces the earlier one.
                    var lstzabilerw = dataAccessService.ReadSmartList<IZabilErweiterungList>(context, filter);
                    if (lstzabilerw != null)
                    {
                        foreach (IZabilErweiterung zabilerw in lstzabilerw)
                        {
                            InsertZabilErweiterungData(tfbeleg, zabilerw);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Konstruiert ZabilErweiterung aus ZabilErweiterung, es kann auch mehrere geben
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tfstapel"></param>
        /// <param name="zabilerwlst"></param>
        private void InsertZabilErweiterung(Context context, TransferStapel tfstapel, IZabilErweiterungList zabilerwlst)
        {
            // The foreach casts each entry to the concrete ZabilErweiterung type, so a list
            // holding other IZabilErweiterung implementations raises an InvalidCastException.
            if (zabilerwlst != null)
            {
                foreach (ZabilErweiterung zabilerw in zabilerwlst)
                {
                    ThrowExceptionIf(zabilerw.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown ZabilErweiterung (Stapel)");

                    var tfbeleg = GetBeleg(zabilerw.Belegidentifikator, tfstapel.belege);
                    ThrowExceptionIf(tfbeleg == null, "unknown ZabilErweiterung (Beleg)");

                    InsertZabilErweiterungData(tfbeleg, zabilerw);
                }
            }
            else if (context != null)
            {
                // The query path has the same national-law condition as CompleteZabilErweiterung.
                if (context.NationalesRecht == "AT")
                {
                    foreach (var tfbeleg in tfstapel.belege)
                    {
                        IFilter filter = statementService.CreateFilter();
                        filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Stapelidentifikator, tfbeleg.beleg.Stapelidentifikator, CompareType.Equal);
                        filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Belegidentifikator, tfbeleg.beleg.Belegidentifikator, CompareType.Equal);

                        zabilerwlst = dataAccessService.ReadSmartList<IZabilErweiterungList>(context, filter);
                        if (zabilerwlst != null)
                        {
                            foreach (var zabilerw in zabilerwlst)
                            {
                                InsertZabilErweiterungData(tfbeleg, zabilerw);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// konvertiert ein einzelnes Element in ein tf-Pendant
        /// </summary>
        /// <param name="tfbeleg"></param>
        /// <param name="zabilerw"></param>
        private void InsertZabilErweiterungData(TransferBeleg tfbeleg, IZabilErweiterung zabilerw)
        {
            // TFS 38338 Budatraeger schreibt den Feldwert nicht
            if (!HasPropertyValue(zabilerw as DataObject, ZabilErweiterungSmart.DefinedType.Splittsatzzaehler)
                || zabilerw.Splittsatzzaehler == 0)
            {
                // A missing or 0 split counter becomes 1 on the source. The field key comes from
                // ZabilErweiterungSmart.DefinedType rather than from a literal.
                zabilerw.Splittsatzzaehler = 1;
            }

            var tfsplitt = GetSplittsatz(zabilerw.Splittsatzzaehler, tfbeleg.splittsaetze);
            ThrowExceptionIf(tfsplitt == null, "unknown ZabilErweiterung (Splittsatz)");

            // Each split group holds one Zabil extension; assigning a new one replaces any earlier
            // one instead of raising an error.
            tfsplitt.zabilErweiterung = ConvToZabilErweiterungSmart(zabilerw);
        }

        /// <summary>
        /// Konstruiert OposEingabe aus OposEingabe, es kann auch mehrere geben
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="oposeinglst"></param>
        private void InsertOposEingabe(TransferStapel tfstapel, IOposEingabeList oposeinglst)
        {
            // A null list adds nothing; a non-null list must be the concrete OposEingabeList.
            if (oposeinglst == null)
                return;

            ThrowExceptionIf(oposeinglst as OposEingabeList == null, "wrong IOposEingabeList");

            foreach (var oposeing in oposeinglst)
            {
                // Only receipt-level input (Erfassungsebene 1) from this batch is accepted. The
                // receipt must be in the tree, must have zusatzFelder, and may hold only one
                // input.
                ThrowExceptionIf(oposeing.Erfassungsebene != 1 || oposeing.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown OposEingabe (Stapel)");

                var tfbeleg = GetBeleg(oposeing.Belegidentifikator, tfstapel.belege);
                ThrowExceptionIf(tfbeleg == null, "unknown OposEingabe (Beleg)");
                ThrowExceptionIf(tfbeleg.zusatzFelder.oposEingabe != null, "count OposEingabe");

                tfbeleg.zusatzFelder.oposEingabe = ConvToOposEingabeSmart(oposeing);
            }
        }
        /// <summary>
        /// Konstruiert wiederkehrendeBuchung-Ex aus wiederkehrendeBuchung, es kann auch mehrere geben
        /// </summary>
        /// <param name="tfstapel"></param>
        /// <param name="wkblst"></param>
        private static void InsertWiederkehrendeBuchung(TransferStapel tfstapel, IWiederkehrendeBuchungList wkblst)
        {
            // Unlike most Insert methods, this one treats a null or empty list as an error.
            ThrowExceptionIf(wkblst == null || wkblst.Count < 1, "missing Wiederk.BuchungList");

            foreach (var wkb in wkblst)
            {
                ThrowExceptionIf(wkb.Stapelidentifikator != tfstapel.stapel.Stapelidentifikator, "unknown wiederk.Buchung (Stapel)");

                var tfbeleg = GetBeleg(wkb.Belegidentifikator, tfstapel.belege);
                ThrowExceptionIf(tfbeleg == null, "unknown wiederk.Buchung (Stapel)");
                ThrowExceptionIf(tfbeleg.wiederkBuchung != null, "count wiederk.Buchung");

                // Each receipt may carry one recurring booking, stored as the Copy of the list
                // entry.
                tfbeleg.wiederkBuchung = wkb.Copy();
            }
        }

        // Liste Beleg einlesen
        private IBelegList ReadBeleg(Context context, int stapelid, int belegid)
        {
            // All Read helpers below share one rule: the batch filter is always set, and the
            // receipt filter only when belegid is above 0. For example, ReadBeleg(context, 12, -1)
            // returns every receipt of batch 12, and ReadBeleg(context, 12, 7) returns at most
            // receipt 7.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(BelegSmart.DefinedType.Name, BelegSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(BelegSmart.DefinedType.Name, BelegSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            // The result of ReadSmartList is passed on unchanged, so callers handle a null or
            // empty list themselves.
            return dataAccessService.ReadSmartList<IBelegList>(context, filter);
        }

        // Liste Belegsatz einlesen
        private IBelegsatzList ReadBelegsatz(Context context, int stapelid, int belegid)
        {
            // Lines come back in query order, and InsertBelegsatz builds its split groups in that
            // order.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(BelegsatzSmart.DefinedType.Name, BelegsatzSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(BelegsatzSmart.DefinedType.Name, BelegsatzSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IBelegsatzList>(context, filter);
        }

        // Liste Standarderweiterung einlesen
        private IStandardErweiterungList ReadStandarderweiterung(Context context, int stapelid, int belegid)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(StandardErweiterungSmart.DefinedType.Name, StandardErweiterungSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(StandardErweiterungSmart.DefinedType.Name, StandardErweiterungSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IStandardErweiterungList>(context, filter);
        }

        // Liste ZusatzattributOhneTyp einlesen
        private IZusatzattributOhneTypList ReadZusatzattributOhneTyp(Context context, int stapelid, int belegid)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(ZusatzattributOhneTypSmart.DefinedType.Name, ZusatzattributOhneTypSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IZusatzattributOhneTypList>(context, filter);
        }

        // Liste ZabilErweiterung einlesen
        private IZabilErweiterungList ReadZabilErweiterung(Context context, int stapelid, int belegid)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(ZabilErweiterungSmart.DefinedType.Name, ZabilErweiterungSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IZabilErweiterungList>(context, filter);
        }

        // Liste Kontobewegung einlesen
        private IKontobewegungList ReadKontobewegung(Context context, int stapelid, int belegid)
        {
            // Movements are later matched to lines by their counters, so their order here only
            // decides their order under a line.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(KontobewegungSmart.DefinedType.Name, KontobewegungSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(KontobewegungSmart.DefinedType.Name, KontobewegungSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IKontobewegungList>(context, filter);
        }

        // Liste Kontobewegung Erweiterung einlesen
        private IKontobewegErweiterungList ReadKontobewegErweiterung(Context context, int stapelid, int belegid)
        {
            // Extensions are later matched to movements by four keys, so their order only decides
            // their order under a movement.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(KontobewegErweiterungSmart.DefinedType.Name, KontobewegErweiterungSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(KontobewegErweiterungSmart.DefinedType.Name, KontobewegErweiterungSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IKontobewegErweiterungList>(context, filter);
        }

        // Liste OposEingabe einlesen
        private IOposEingabeList ReadOposEingabe(Context context, int stapelid, int belegid)
        {
            // ReadFibuBelegForMB routes each input read here by its counters and drops those that
            // match no extension.
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(OposEingabeSmart.DefinedType.Name, OposEingabeSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(OposEingabeSmart.DefinedType.Name, OposEingabeSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            return dataAccessService.ReadSmartList<IOposEingabeList>(context, filter);
        }

        // Liste DigiBelegVerweis einlesen
        private IBelegVerweisList ReadDigiBelegVerweis(Context context, int stapelid, int belegid)
        {
            IFilter filter = statementService.CreateFilter();
            filter.And.Compare(BelegVerweisSmart.DefinedType.Name, BelegVerweisSmart.DefinedType.Stapelidentifikator, stapelid, CompareType.Equal);

            if (belegid > 0)
            {
                filter.And.Compare(BelegVerweisSmart.DefinedType.Name, BelegVerweisSmart.DefinedType.Belegidentifikator, belegid, CompareType.Equal);
            }

            // The extra filter keeps only Verweisart 1, so ReadFibuBelegForMB receives no
            // electronic references.
            filter.And.Compare(BelegVerweisSmart.DefinedType.Name, BelegVerweisSmart.DefinedType.Verweisart, (short)1, CompareType.Equal);

            return dataAccessService.ReadSmartList<IBelegVerweisList>(context, filter);
        }

        // Initialisiert ExtendedDataObjectSet
        private static ExtendedDataObjectSet GetNewExtendedDOS()
        {
            // Each set starts with receipt, line and standard extension lists, so these three
            // exist even when nothing is added. Every other list is created by GetList on first
            // use, so the remaining lists appear in the order of their first additions.
            return new ExtendedDataObjectSet() { 
                                                 DataObjectLists = { new BelegList(),
                                                                     new BelegsatzList(), 
                                                                     new StandardErweiterungList() } 
                                               };
        }

        //Beleg eingeben
        private static void AddBeleg(ExtendedDataObjectSet extendedDOS, IBeleg beleg)
        {
            // A null receipt stops the conversion. The record is created by the list's NewBeleg,
            // filled by Copy and added; then null texts become empty and dates before BlankDate
            // are raised to BlankDate.
            ThrowExceptionIf(beleg == null, "missing Beleg");

            IBelegList lstbeleg = GetList<BelegList>(extendedDOS, BelegSmart.DefinedType.Name);
            IBeleg dobeleg = lstbeleg.NewBeleg();
            BelegSmart.Copy(dobeleg, beleg);
            lstbeleg.Add(dobeleg);
            if (dobeleg.Belegart == null)
            {
                dobeleg.Belegart = "";
            }
            if (dobeleg.Herkunftskennzeichen == null)
            {
                dobeleg.Herkunftskennzeichen = "";
            }
            if (dobeleg.WaehrungPreis == null)
            {
                dobeleg.WaehrungPreis = "";
            }
            if (dobeleg.Belegdatum < DateTimeHelper.BlankDate)
            {
                dobeleg.Belegdatum = DateTimeHelper.BlankDate;
            }
        }

        //Wiederkehrende Buchung hinzufügen
        private static void AddWiederkBuchung(ExtendedDataObjectSet extendedDOS, IWiederkehrendeBuchung wkb)
        {
            if (wkb == null)
            {
                return;
            }

            // The recurring booking object itself is added, not a new element filled by Copy as
            // for the other record types.
            IWiederkehrendeBuchungList lstwkb = GetList<WiederkehrendeBuchungList>(extendedDOS, WiederkehrendeBuchungSmart.DefinedType.Name);
            lstwkb.Add(wkb);
        }

        //Belegsatz eingeben
        private static void AddBelegsatz(ExtendedDataObjectSet extendedDOS, IBelegsatz belegsatz)
        {
            // Follows the same steps as AddBeleg: six text fields get empty text in place of null,
            // and an earlier LieferUndLeistungsdatum is raised to BlankDate.
            ThrowExceptionIf(belegsatz == null, "missing Belegsatz");

            IBelegsatzList lstbelegsatz = GetList<BelegsatzList>(extendedDOS, BelegsatzSmart.DefinedType.Name);
            IBelegsatz dobelegsatz = lstbelegsatz.NewBelegsatz();
            BelegsatzSmart.Copy(dobelegsatz, belegsatz);
            lstbelegsatz.Add(dobelegsatz);
            if (dobelegsatz.Belegnummer == null)
            {
                dobelegsatz.Belegnummer = "";
            }
            if (dobelegsatz.Belegnummer2 == null)
            {
                dobelegsatz.Belegnummer2 = "";
            }
            if (dobelegsatz.EuLand == null)
            {
                dobelegsatz.EuLand = "";
            }
            if (dobelegsatz.EuUstidZiffernteil == null)
            {
                dobelegsatz.EuUstidZiffernteil = "";
            }
            if (dobelegsatz.Text == null)
            {
                dobelegsatz.Text = "";
            }
            if (dobelegsatz.Waehrung == null)
            {
                dobelegsatz.Waehrung = "";
            }
            if (dobelegsatz.LieferUndLeistungsdatum < DateTimeHelper.BlankDate)
            {
                dobelegsatz.LieferUndLeistungsdatum = DateTimeHelper.BlankDate;
            }
        }

        //Zusatzfelder hinzufügen
        private static void AddZusatzfelder(ExtendedDataObjectSet extendedDOS, TransferZusatzFelder tfZusatzFelder, IStandardErweiterung stderw, bool kzMitOpos)
        {
            // stderw selects the mode. With null, the fields' own standard extension is added;
            // otherwise none is added and the attribute count goes onto stderw. kzMitOpos decides
            // whether open-item input is written.
            if (tfZusatzFelder == null)
            {
                return;
            }

            if (stderw == null)
            {
                AddStandarderweiterung(extendedDOS, tfZusatzFelder);
            }
            if (kzMitOpos)
            {
                AddOposEingabe(extendedDOS, tfZusatzFelder);
            }

            List<IZusatzattributOhneTyp> lstzattrot = tfZusatzFelder.zusatzattributeOhneTyp;
            if (lstzattrot != null)
            {
                if (stderw != null)
                {
                    // The count is added, not assigned, so attributes from several levels
                    // accumulate on one extension; three attributes raise a stored 2 to 5.
                    stderw.AnzZusatzAttrOhneTyp += (short)lstzattrot.Count;  // DsDigi4-14260
                }

                // Each attribute becomes its own element of the shared attribute list, with a null
                // name or content replaced by empty text.
                IZusatzattributOhneTypList lstZattrot = GetList<ZusatzattributOhneTypList>(extendedDOS, ZusatzattributOhneTypSmart.DefinedType.Name);
                foreach (IZusatzattributOhneTyp zattrot in lstzattrot)
                {
                    IZusatzattributOhneTyp dozattrot = lstZattrot.NewZusatzattributOhneTyp();
                    ZusatzattributOhneTypSmart.Copy(dozattrot, zattrot);
                    lstZattrot.Add(dozattrot);
                    if (dozattrot.Zusatzattributinhalt == null)
                    {
                        dozattrot.Zusatzattributinhalt = "";
                    }
                    if (dozattrot.Zusatzattributname == null)
                    {
                        dozattrot.Zusatzattributname = "";
                    }
                }
            }
        }

        // ZusatzattributOhneTyp eingeben
        private static void AddZusatzattributOhneTyp(ExtendedDataObjectSet extendedDOS, IZusatzattributOhneTyp zusatzattribut)
        {
            // A single-record form of the attribute loop in AddZusatzfelder, without counting. A
            // null attribute is ignored.
            if (zusatzattribut == null)
            {
                return;
            }

            IZusatzattributOhneTypList lstZattrot = GetList<ZusatzattributOhneTypList>(extendedDOS, ZusatzattributOhneTypSmart.DefinedType.Name);
            IZusatzattributOhneTyp dozattrot = lstZattrot.NewZusatzattributOhneTyp();
            ZusatzattributOhneTypSmart.Copy(dozattrot, zusatzattribut);
            lstZattrot.Add(dozattrot);
            if (dozattrot.Zusatzattributinhalt == null)
            {
                dozattrot.Zusatzattributinhalt = "";
            }
            if (dozattrot.Zusatzattributname == null)
            {
                dozattrot.Zusatzattributname = "";
            }
        }

        //Standarderweiterung eingeben
        private static IStandardErweiterung AddStandarderweiterung(ExtendedDataObjectSet extendedDOS, TransferZusatzFelder tfZusatzFelder)
        {
            // Returns the element added to the set, not the passed extension, so counters the
            // caller changes on the result change what the set holds. A missing extension returns
            // null, and nothing is added.
            if (tfZusatzFelder == null || tfZusatzFelder.standardErweiterung == null)
            {
                return null;
            }

            // Dieser Stapelsatz wird immer eingeben, weil die Basisdaten immer gesichert werden
            IStandardErweiterungList lststerw = GetList<StandardErweiterungList>(extendedDOS, StandardErweiterungSmart.DefinedType.Name);
            IStandardErweiterung dosterw = lststerw.NewStandardErweiterung();
            StandardErweiterungSmart.Copy(dosterw, tfZusatzFelder.standardErweiterung);
            lststerw.Add(dosterw);

            return dosterw;
        }

        // OposEingabe eingeben
        private static void AddOposEingabe(ExtendedDataObjectSet extendedDOS, TransferZusatzFelder tfZusatzFelder)
        {
            // Null fields, or fields without open-item input, add nothing. Three text fields get
            // empty text in place of null.
            if (tfZusatzFelder != null && tfZusatzFelder.oposEingabe != null)
            {
                IOposEingabeList lstOpose = GetList<OposEingabeList>(extendedDOS, OposEingabeSmart.DefinedType.Name);
                IOposEingabe doOpose = lstOpose.NewOposEingabe();
                OposEingabeSmart.Copy(doOpose, tfZusatzFelder.oposEingabe);
                lstOpose.Add(doOpose);
                if (doOpose.DivAdressNr == null)
                {
                    doOpose.DivAdressNr = "";
                }
                if (doOpose.Forderungsart == null)
                {
                    doOpose.Forderungsart = "";
                }
                if (doOpose.OpNummer == null)
                {
                    doOpose.OpNummer = "";
                }
            }
        }

        //ZabilErweiterung eingeben
        private static void AddZabilErweiterung(ExtendedDataObjectSet extendedDOS, IZabilErweiterung zabilErw)
        {
            // A null extension adds nothing. ImportExportKz and Land get empty text in place of
            // null.
            if (zabilErw == null)
            {
                return;
            }

            IZabilErweiterungList lstZabilErw = GetList<ZabilErweiterungList>(extendedDOS, ZabilErweiterungSmart.DefinedType.Name);
            IZabilErweiterung doZabilErw = lstZabilErw.NewZabilErweiterung();
            ZabilErweiterungSmart.Copy(doZabilErw, zabilErw);
            lstZabilErw.Add(doZabilErw);
            if (doZabilErw.ImportExportKz == null)
            {
                doZabilErw.ImportExportKz = "";
            }
            if (doZabilErw.Land == null)
            {
                doZabilErw.Land = "";
            }
        }

        //Belegverweis eingeben
        private static void AddBelegverweis(ExtendedDataObjectSet extendedDOS, List<TransferBelegverweis> listOfBelegverweis, IStandardErweiterung stderw)
        {
            // Each non-null reference is counted on stderw when one is given: Verweisart 1 raises
            // AnzBelegverweisDigital, and every other value raises AnzBelegverweisElektr. Two
            // digital references and one cash reference thus add 2 and 1.
            if (listOfBelegverweis == null)
            {
                return;
            }

            IBelegVerweisList listOfBelegVerweis = GetList<BelegVerweisList>(extendedDOS, BelegVerweisSmart.DefinedType.Name);

            foreach (TransferBelegverweis belegverweis in listOfBelegverweis)
            {
                if (belegverweis.belegVerweis != null)
                {
                    if (stderw != null)
                    {
                        if (belegverweis.belegVerweis.Verweisart == 1)
                        {
                            ++stderw.AnzBelegverweisDigital;
                        }
                        else
                        {
                            ++stderw.AnzBelegverweisElektr;
                        }
                    }

                    IBelegVerweis doBelegverw = listOfBelegVerweis.NewBelegVerweis();
                    BelegVerweisSmart.Copy(doBelegverw, belegverweis.belegVerweis);
                    listOfBelegVerweis.Add(doBelegverw);
                    if (doBelegverw.Beleglink == null)
                    {
                        doBelegverw.Beleglink = "";
                    }
                    if (doBelegverw.Quellsystem == null)
                    {
                        doBelegverw.Quellsystem = "";
                    }

                    // Each kind of electronic detail goes to its own list in the set, next to the
                    // reference row. Positions and tax positions add one element each.
                    if (belegverweis.elektrKassenbeleg != null)
                    {
                        IElektrKassenbelegList listOfEKassenbeleg = GetList<ElektrKassenbelegList>(extendedDOS, ElektrKassenbelegSmart.DefinedType.Name);
                        IElektrKassenbeleg doEkassBeleg = listOfEKassenbeleg.NewElektrKassenbeleg();
                        ElektrKassenbelegSmart.Copy(doEkassBeleg, belegverweis.elektrKassenbeleg);
                        listOfEKassenbeleg.Add(doEkassBeleg);
                        if (doEkassBeleg.Belegfeld2 == null)
                        {
                            doEkassBeleg.Belegfeld2 = "";
                        }
                        if (doEkassBeleg.Buchungstext == null)
                        {
                            doEkassBeleg.Buchungstext = "";
                        }
                        if (doEkassBeleg.Rechnungsnummer == null)
                        {
                            doEkassBeleg.Rechnungsnummer = "";
                        }
                        if (doEkassBeleg.Waehrung == null)
                        {
                            doEkassBeleg.Waehrung = "";
                        }
                        // Dates before BlankDate are raised to it, here and in the other detail
                        // blocks below.
                        if (doEkassBeleg.Belegdatum < DateTimeHelper.BlankDate)
                        {
                            doEkassBeleg.Belegdatum = DateTimeHelper.BlankDate;
                        }
                    }

                    if (belegverweis.elektrKontoauszug != null)
                    {
                        IElektrKontoauszugList listOfEKontoauszug = GetList<ElektrKontoauszugList>(extendedDOS, ElektrKontoauszugSmart.DefinedType.Name);
                        IElektrKontoauszug doEkontoauszug = listOfEKontoauszug.NewElektrKontoauszug();
                        ElektrKontoauszugSmart.Copy(doEkontoauszug, belegverweis.elektrKontoauszug);
                        listOfEKontoauszug.Add(doEkontoauszug);
                        if (doEkontoauszug.BaBuId == null)
                        {
                            doEkontoauszug.BaBuId = "";
                        }
                        if (doEkontoauszug.Bankbuchungstext == null)
                        {
                            doEkontoauszug.Bankbuchungstext = "";
                        }
                        if (doEkontoauszug.GeschaeftspartnerKtoNr == null)
                        {
                            doEkontoauszug.GeschaeftspartnerKtoNr = "";
                        }
                        if (doEkontoauszug.Geschaeftspartnername == null)
                        {
                            doEkontoauszug.Geschaeftspartnername = "";
                        }
                        if (doEkontoauszug.Geschaeftsvorgangscode == null)
                        {
                            doEkontoauszug.Geschaeftsvorgangscode = "";
                        }
                        if (doEkontoauszug.Kundenreferenz == null)
                        {
                            doEkontoauszug.Kundenreferenz = "";
                        }
                        if (doEkontoauszug.Primanotennummer == null)
                        {
                            doEkontoauszug.Primanotennummer = "";
                        }
                        if (doEkontoauszug.Verwendungszweck == null)
                        {
                            doEkontoauszug.Verwendungszweck = "";
                        }
                        if (doEkontoauszug.WaehrungAnfangsbestand == null)
                        {
                            doEkontoauszug.WaehrungAnfangsbestand = "";
                        }
                        if (doEkontoauszug.WaehrungEndbestand == null)
                        {
                            doEkontoauszug.WaehrungEndbestand = "";
                        }
                        if (doEkontoauszug.WaehrungUmsatz == null)
                        {
                            doEkontoauszug.WaehrungUmsatz = "";
                        }
                        if (doEkontoauszug.Buchungsdatum < DateTimeHelper.BlankDate)
                        {
                            doEkontoauszug.Buchungsdatum = DateTimeHelper.BlankDate;
                        }
                    }

                    if (belegverweis.elektrZahlsatz != null)
                    {
                        IElektrZahlsatzList listOfEZahlsatz = GetList<ElektrZahlsatzList>(extendedDOS, ElektrZahlsatzSmart.DefinedType.Name);
                        IElektrZahlsatz doEzahlsatz = listOfEZahlsatz.NewElektrZahlsatz();
                        ElektrZahlsatzSmart.Copy(doEzahlsatz, belegverweis.elektrZahlsatz);
                        listOfEZahlsatz.Add(doEzahlsatz);
                        if (doEzahlsatz.GeschaeftspartnerKtoNr == null)
                        {
                            doEzahlsatz.GeschaeftspartnerKtoNr = "";
                        }
                        if (doEzahlsatz.Geschaeftspartnername == null)
                        {
                            doEzahlsatz.Geschaeftspartnername = "";
                        }
                        if (doEzahlsatz.Geschaeftsvorgangscode == null)
                        {
                            doEzahlsatz.Geschaeftsvorgangscode = "";
                        }
                        if (doEzahlsatz.Verwendungszweck == null)
                        {
                            doEzahlsatz.Verwendungszweck = "";
                        }
                        if (doEzahlsatz.Waehrung == null)
                        {
                            doEzahlsatz.Waehrung = "";
                        }
                        if (doEzahlsatz.Buchungsdatum < DateTimeHelper.BlankDate)
                        {
                            doEzahlsatz.Buchungsdatum = DateTimeHelper.BlankDate;
                        }
                    }

                    if (belegverweis.elektrRechnungsbeleg != null)
                    {
                        IElektrRechnungsbelegList listOfERechnungsbeleg = GetList<ElektrRechnungsbelegList>(extendedDOS, ElektrRechnungsbelegSmart.DefinedType.Name);
                        IElektrRechnungsbeleg doERechnungsbeleg = listOfERechnungsbeleg.NewElektrRechnungsbeleg();
                        ElektrRechnungsbelegSmart.Copy(doERechnungsbeleg, belegverweis.elektrRechnungsbeleg);
                        listOfERechnungsbeleg.Add(doERechnungsbeleg);
                        if (doERechnungsbeleg.Belegart == null)
                        {
                            doERechnungsbeleg.Belegart = "";
                        }
                        if (doERechnungsbeleg.Kundennummer == null)
                        {
                            doERechnungsbeleg.Kundennummer = "";
                        }
                        if (doERechnungsbeleg.Name == null)
                        {
                            doERechnungsbeleg.Name = "";
                        }
                        if (doERechnungsbeleg.Rechnungsnummer == null)
                        {
                            doERechnungsbeleg.Rechnungsnummer = "";
                        }
                        if (doERechnungsbeleg.Waehrung == null)
                        {
                            doERechnungsbeleg.Waehrung = "";
                        }
                        if (doERechnungsbeleg.Rechnungsdatum < DateTimeHelper.BlankDate)
                        {
                            doERechnungsbeleg.Rechnungsdatum = DateTimeHelper.BlankDate;
                        }
                    }

                    if (belegverweis.elektrRechnungspositionen != null)
                    {
                        IElektrRechnungspositionList listOfERechnungsposition = GetList<ElektrRechnungspositionList>(extendedDOS, ElektrRechnungspositionSmart.DefinedType.Name);
                        foreach (IElektrRechnungsposition erechnpos in belegverweis.elektrRechnungspositionen)
                        {
                            IElektrRechnungsposition doERechnungsposition = listOfERechnungsposition.NewElektrRechnungsposition();
                            ElektrRechnungspositionSmart.Copy(doERechnungsposition, erechnpos);
                            listOfERechnungsposition.Add(doERechnungsposition);
                            if (doERechnungsposition.Artikelbezeichnung == null)
                            {
                                doERechnungsposition.Artikelbezeichnung = "";
                            }
                            if (doERechnungsposition.Menge == null)
                            {
                                doERechnungsposition.Menge = "";
                            }
                        }
                    }

                    // Tax positions are copied without any replacement of null texts.
                    if (belegverweis.elektrSteuerpositionen != null)
                    {
                        IElektrSteuerpositionList listOfESteuerposition = GetList<ElektrSteuerpositionList>(extendedDOS, ElektrSteuerpositionSmart.DefinedType.Name);
                        foreach (IElektrSteuerposition esteuerpos in belegverweis.elektrSteuerpositionen)
                        {
                            IElektrSteuerposition doESteuerposition = listOfESteuerposition.NewElektrSteuerposition();
                            ElektrSteuerpositionSmart.Copy(doESteuerposition, esteuerpos);
                            listOfESteuerposition.Add(doESteuerposition);
                        }
                    }
                }
            }
        }

        //Kontobewegung eingeben
        private static void AddKontobewegung(ExtendedDataObjectSet extendedDOS, IKontobewegung kontobewegung)
        {
            // A movement entry must hold a record; a null one raises a BuchenException.
            ThrowExceptionIf(kontobewegung == null, "missing Kontobewegung");

            IKontobewegungList lstktobew = GetList<KontobewegungList>(extendedDOS, KontobewegungSmart.DefinedType.Name);
            IKontobewegung doktobew = lstktobew.NewKontobewegung();
            KontobewegungSmart.Copy(doktobew, kontobewegung);
            lstktobew.Add(doktobew);
        }

        //Ausziffernauftrag hinzufuegen
        private static void AddAusziffernauftrag(ExtendedDataObjectSet extendedDOS, ITmpAusziffernAuftrag ausziffernauftrag)
        {
            // The order is optional; a null order adds nothing.
            if (ausziffernauftrag == null)
            {
                return;
            }

            ITmpAusziffernAuftragList lstAuszAuftrag = GetList<TmpAusziffernAuftragList>(extendedDOS, TmpAusziffernAuftragSmart.DefinedType.Name);
            ITmpAusziffernAuftrag doAuszAuftrag = lstAuszAuftrag.NewTmpAusziffernAuftrag();
            TmpAusziffernAuftragSmart.Copy(doAuszAuftrag, ausziffernauftrag);
            lstAuszAuftrag.Add(doAuszAuftrag);
        }

        //Ustva-Bewegung eingeben
        private static void AddUstvaBewegung(ExtendedDataObjectSet extendedDOS, List<IUstvaBewegung> listOfUstvaBewegung)
        {
            // A null list adds nothing; otherwise each movement becomes one element.
            if (listOfUstvaBewegung == null)
            {
                return;
            }

            IUstvaBewegungList lstUstvaBewegung = GetList<UstvaBewegungList>(extendedDOS, UstvaBewegungSmart.DefinedType.Name);

            foreach (IUstvaBewegung ustvabew in listOfUstvaBewegung)
            {
                IUstvaBewegung doUstvaBewegung = lstUstvaBewegung.NewUstvaBewegung();
                UstvaBewegungSmart.Copy(doUstvaBewegung, ustvabew);
                lstUstvaBewegung.Add(doUstvaBewegung);
            }
        }

        //ANSP-Bewegung eingeben
        private static void AddAnspBewegung(ExtendedDataObjectSet extendedDOS, List<IAnspBewegung> listOfAnspBewegung)
        {
            // A null list adds nothing; otherwise each movement becomes one element.
            if (listOfAnspBewegung == null)
            {
                return;
            }

            IAnspBewegungList lstAnspBewegung = GetList<AnspBewegungList>(extendedDOS, AnspBewegungSmart.DefinedType.Name);

            foreach (IAnspBewegung anspbew in listOfAnspBewegung)
            {
                IAnspBewegung doAnspBewegung = lstAnspBewegung.NewAnspBewegung();
                AnspBewegungSmart.Copy(doAnspBewegung, anspbew);
                lstAnspBewegung.Add(doAnspBewegung);
            }
        }

        //Nabu-Bewegung eingeben
        private static void AddNabuBewegung(ExtendedDataObjectSet extendedDOS, INabuBewegung nabubewegung)
        {
            // A null movement adds nothing, so lines without Nabu data pass through silently.
            if (nabubewegung == null)
            {
                return;
            }

            INabuBewegungList lstNabuBewegung = GetList<NabuBewegungList>(extendedDOS, NabuBewegungSmart.DefinedType.Name);
            INabuBewegung donabu = lstNabuBewegung.NewNabuBewegung();
            NabuBewegungSmart.Copy(donabu, nabubewegung);
            lstNabuBewegung.Add(donabu);
        }

        //Kontobewegung Erweiterung eingeben
        private static void AddKontobewegErweiterung(ExtendedDataObjectSet extendedDOS, IKontobewegErweiterung kontobewegErweiterung)
        {
            // An extension entry must hold a record; a null one raises a BuchenException.
            ThrowExceptionIf(kontobewegErweiterung == null, "missing Kontobewegungerweiterung");

            IKontobewegErweiterungList lstktobewerw = GetList<KontobewegErweiterungList>(extendedDOS, KontobewegErweiterungSmart.DefinedType.Name);
            IKontobewegErweiterung doktobewerw = lstktobewerw.NewKontobewegErweiterung();
            KontobewegErweiterungSmart.Copy(doktobewerw, kontobewegErweiterung);
            lstktobewerw.Add(doktobewerw);
        }

        //Opos-Bewegung eingeben
        private static void AddOposbewegung(ExtendedDataObjectSet extendedDOS, IOposBewegung oposBewegung)
        {
            // The open-item movement is optional; null adds nothing.
            if (oposBewegung == null)
            {
                return;
            }
            
            IOposBewegungList lstOposBew = GetList<OposBewegungList>(extendedDOS, OposBewegungSmart.DefinedType.Name);
            IOposBewegung doOpos = lstOposBew.NewOposBewegung();
            OposBewegungSmart.Copy(doOpos, oposBewegung);
            lstOposBew.Add(doOpos);
        }

        //Opos-Mahnstufen-Infos eingeben
        private static void AddOposMahnstufenInfo(ExtendedDataObjectSet extendedDOS, List<IOposMahnstufeninfo> listOfOposMahnstufeninfo)
        {
            // A null list adds nothing; otherwise each reminder entry becomes one element.
            if (listOfOposMahnstufeninfo == null)
            {
                return;
            }

            IOposMahnstufeninfoList lstOposMahst = GetList<OposMahnstufeninfoList>(extendedDOS, OposMahnstufeninfoSmart.DefinedType.Name);

            foreach (IOposMahnstufeninfo oposMahnst in listOfOposMahnstufeninfo)
            {
                IOposMahnstufeninfo doOposMahnst = lstOposMahst.NewOposMahnstufeninfo();
                OposMahnstufeninfoSmart.Copy(doOposMahnst, oposMahnst);
                lstOposMahst.Add(doOposMahnst);
            }
        }

        // ermittelt einen bestehenden ExtendedDataObjectSet mit dem angegebenem Namen, oder erzeugt einen neuen
        private static TList GetList<TList>(ExtendedDataObjectSet extendedDOS, string typeName) where TList : class, new()
        {
            // Looks the list up by type name and treats a result that is not a TList as missing. A
            // new TList is then created and added to the set, so later calls with the same name
            // find it. TList must be a DataObjectList for the add to register it.
            TList result = extendedDOS.DataObjectLists[typeName] as TList;
            if (result == null)
            {
                result = new TList();
                extendedDOS.DataObjectLists.Add(result as DataObjectList);
            }

            return result;
        }
        #endregion eigene Hilfs-/Allgemeine Routinen
    }
}
