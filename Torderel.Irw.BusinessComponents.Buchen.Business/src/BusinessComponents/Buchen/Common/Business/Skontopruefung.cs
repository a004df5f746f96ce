using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using TKernel = Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    internal partial class Skontopruefung : IDisposable
    {
        #region CLASSvariable

        #region Konstanten

        // Max. Werte
        private static decimal c_maxSkontobetrag = 99999999.99M;
        /// <summary>
        /// Besides capping the computed percentage, this exact value is read by
        /// SetBlockPruefergebnis as "percentage could not be determined", so a real deduction of
        /// 99.99 percent or more gets that verdict and not a comparison with the terms.
        /// </summary>
        private static decimal c_maxSkontoprozentsatz = 99.99M;
        /// <summary>
        /// Upper limit for ZahlZeitInTagen, so a payment made 1500 days after the invoice is
        /// reported as 999 days.
        /// </summary>
        private static Int16 c_maxAnzahlTage = 999; 

        // Sonstiges
        private static decimal c_StammSkontosperre = 099.9M;

        // Zahlungsbedingungsart
        private const Int16 c_zahlartAltKeine = 0;      
        /// <summary>
        /// Ranges used by GetTypDerZahlungsbedingungsnummer: 0 means no number, 1 to 5 select
        /// old-style payment-method slots and 10 to 999 are looked up in ZahlbedList. Every other
        /// value, such as 7 or a negative number, is invalid.
        /// </summary>
        private const Int16 c_zahlartAltBeginn = 1;     
        private const Int16 c_zahlartAltEnde = 5;       
        private const Int16 c_zahlartNeuBeginn = 10;     
        private const Int16 c_zahlartNeuEnde = 999;     

        // ZBnr mit/ohne Zahlungsbedingung im Beleg
        private const Int16 c_ZbnrUngueltig = 0;        
        /// <summary>
        /// Results of GetTypDerZahlungsbedingungsnummer. The "no number" result matches none of the
        /// branches in SetBlockZahlungsbedingung, so that method falls through to the next source
        /// of payment terms.
        /// </summary>
        private const Int16 c_ZbnrKeine = 1;            
        private const Int16 c_ZbnrAlteZahlungsart = 2;  
        private const Int16 c_ZbnrNeueZahlungsbed = 3;
        /// <summary>
        /// SteuersatzInfo codes, which double as indexes into al_Steuersatz_Texte, so code 2 shows
        /// the text "diverse".
        /// </summary>
        private const Int16 c_keinSteuersatz = 0;
        private const Int16 c_steuersatzEindeutig = 1;
        private const Int16 c_diverseSteuersaetze = 2;
        /// <summary>
        /// Zahlungsinfo codes, which double as indexes into al_Zahlungsinfo_Texte; only code 3
        /// comes with a day count.
        /// </summary>
        private const Int16 c_keinRechdatum = 0;
        private const Int16 c_keinZahldatum = 1;
        private const Int16 c_zahlungVorRechnung = 2;
        private const Int16 c_zahlungNachXTagen = 3;
        /// <summary>
        /// KzZahlungsart values decide which rule SetBlockPruefergebnis applies. The invalid value
        /// stops the check with a "cannot be checked" verdict.
        /// </summary>
        private const Int16 c_kzZahlart_Ungueltig = 0;
        private const Int16 c_kzZahlart_Alt = 1;
        private const Int16 c_kzZahlart_neu_Tage = 2;
        private const Int16 c_kzZahlart_neu_Datum = 3;
        /// <summary>
        /// Month offsets for discount and net due dates. GetSkontodatum adds 0, 1 or 2 months, and
        /// the same values index al_Monatsauswahl_Texte.
        /// </summary>
        private const byte c_aktuellerMonat = 0;
        private const byte c_naechsterMonat = 1;
        private const byte c_uebernaechsterMonat = 2;
        /// <summary>
        /// Result texts written to ErgebnisText. Each one is paired in SetBlockPruefergebnis with a
        /// fixed KzSkontoErlaubt code from 1 to 4.
        /// </summary>
        private const string c_Ergebnistext_KeinSkonto = "Es wurde kein Skonto abgezogen.";
        private const string c_Ergebnistext_ProzUngueltig = "Der Skontoprozentsatz konnte nicht ermittelt werden. \n\nMögliche Ursachen: Die Rechnung wurde gegen ein Geldkonto gebucht oder der maximale Prozentsatz ist erreicht.";
        private const string c_Ergebnistext_MehrDatuemer = "Zur Rechnung existieren mehrere Teilrechnungen, die mit unterschiedlichem Rechnungsdatum gebucht sind.\n\nDie Skontoberechtigung konnte nicht geprüft werden.";
        private const string c_Ergebnistext_MehrZahlarten = "Zur Rechnung existieren mehrere Teilrechnungen, die mit unterschiedlichen Zahlungsbedingungen gebucht sind.\n\nDie Skontoberechtigung konnte nicht geprüft werden.";
        private const string c_Ergebnistext_Nettofaelligkeit = "Der Skontoabzug ist nicht erlaubt.\n\nEs wurde ein Fälligkeitsdatum in das Belegfeld2 (Nettofälligkeit) eingegeben.";
        private const string c_Ergebnistext_KeineZBStammdaten = "Die Skontoberechtigung konnte nicht geprüft werden.";
        private const string c_Ergebnistext_ZahldatumFehlt = "Es wurde kein Zahlungsdatum angegeben.\n\nDie Skontoberechtigung konnte nicht geprüft werden.";
        private const string c_Ergebnistext_Erlaubt = "Der Skontoabzug erfolgt im Rahmen der geltenden Zahlungsbedingung.";
        private const string c_Ergebnistext_ZuGross = "Der Skontoabzug ist laut geltender Zahlungsbedingung nicht erlaubt.";

        #endregion

        #region Services und Datenfelder der Buchung
        
        /// <summary>
        /// Services injected through the constructor; all of them are required and never replaced
        /// afterwards.
        /// </summary>
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;
        private IMdtDatenService mdtDatenService;
        private IGeschaeftspartnerVerwaltungService geschPartnerVerwService;
        private IOposStammdatenService oposStammService;
        private IKontoInformationService kontoInfoService;
        private ICurrencyCalculatorService currCalcService;
        private IValidationManager validationManager;
        private IBuchungsstammdatenService buchungsStammService;
        private IBuchungsbewegungsdatenService buchungsBewegService;
        private TKernel.Context context;
        
        /// <summary>
        /// Cache behind ZahlbedList; null until the first read, then kept for the lifetime of the
        /// instance.
        /// </summary>
        private IZahlungsbedingungList _ZahlbedList;
        public IZahlungsbedingungList ZahlbedList 
        {
          // Loads the payment-terms list on first access only. Later calls and every
          // SetZahlungsbedingung lookup reuse the same list, so changes to the master data after
          // the first read are not seen by this instance.
          get {
            if (_ZahlbedList == null)
            {
              IOposStammdatenServiceParams p = oposStammService.GetServiceParams();
              _ZahlbedList = oposStammService.Get<IZahlungsbedingungList>(context, p).Value;
              // If the service returns no list, an empty list is stored instead, so callers can
              // iterate without a null check and no reload is attempted.
              if (_ZahlbedList == null)
              {
                _ZahlbedList = new Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.ZahlungsbedingungList();
              }
            }
            return _ZahlbedList;
          }
        }
        
        #endregion

        #region Hilfsstrukturen


        /// <summary>
        /// Payment data of the posting being checked. It is a struct, so each method it is passed
        /// to works on its own copy, and changes made in SetBlockSkontoabzug do not reach
        /// BerechneSkonto.
        /// </summary>
        private struct Zahlungsdaten
        {
            /// <summary>
            /// BerechneSkonto sets this to true when the input currency differs from the base
            /// currency; kzFremdwaehrung then tells whether that conversion needs an explicit
            /// exchange rate.
            /// </summary>
            public bool kzWaehrungsrechnung;        // true =>Umsatz in Fremdwaehrung und SKtoberechnung in Basiswaehrung
            public bool kzFremdwaehrung;            // true=> mit Kurs, false=> ohne Kurs
            public string basisWkz;                 // Buchung: Basiswaehrung
            public string eingegWkz;                // Buchung: Eingabewaehrung      
            public DateTime eingegDatum;            // Buchung: Belegdatum
            public decimal umsatzInEingegWaehrung;  // Buchung: Umsatz in gewaehlter Eingabewaehrung
            public decimal umsatzInBasiswaehrung;   // Buchung: Umsatz in Basiswaehrung
            public decimal skontoInEingegwaehrung;  // Buchung: Skonto in gewaehlter Eingabewaehrung
            public decimal skontoInBasiswaehrung;   // Buchung: Skonto in Basiswaehrung
        }



        // Autom. Herkunft der Daten fuer Zahlungsbedingung
        private struct HerkunftZB
        {
            /// <summary>
            /// Values stored in HerkunftGueltigeZB to show which source supplied the payment terms:
            /// none, the posting, the partner master data or the client OPOS data.
            /// </summary>
            public const string KEINE_ZAHLBEDINGUNG = "KeineZahlbed";
            public const string HERKUNFT_POSTEN = "Herkunft aus Posten";
            public const string HERKUNFT_DEBKRED = "Herkunft aus Debkred";
            public const string HERKUNFT_MADMPD = "Herkunft aus Madmpd";
        }

        // Autom. Herkunft der Daten fuer Zahlungsbedingung
        private enum HerkunftZBOld
        {
            KEINE_ZAHLBEDINGUNG, 
            HERKUNFT_POSTEN,     
            HERKUNFT_DEBKRED,    
            HERKUNFT_MADMPD      
        }

        #endregion
        
        #region Arrays
        
        /// <summary>
        /// The size fields guard the array lookups that use a code as an index, so a code outside
        /// the table leaves the text field unchanged.
        /// </summary>
        private static int al_Steuersatz_Size = 3;

        private static string[] al_Steuersatz_Texte =
        { 
            "Kein Steuersatz vorhanden",
            "",
            "diverse"
        };

        private static int al_Zahlungsinfo_Size = 4; // Anz der elem im Array
        
        private static string[] al_Zahlungsinfo_Texte =
        { 
            "",
            "Kein gültiges Zahlungsdatum",
            "Zahlung vor Rechnungsstellung",
            "Zahlungseingang nach:"
        };
        
        private static int al_Monatsauswahl_Size = 3; // Anz der elem im Array
        
        private static string[] al_Monatsauswahl_Texte =
        { 
            "aktuellen Monats",
            "nächsten Monats",
            "übernächsten Monats"
        };
        #endregion
        #endregion

        #region CTORs

        /// <summary>
        /// Guard rejects any null service or context up front, so the methods below use the fields
        /// without null checks.
        /// </summary>
        public Skontopruefung(TKernel.Context context, 
                              IDataAccessService dataAccessService, 
                              IExtendedSqlStatementService statementService,
                              IMdtDatenService mdtDatenService,
                              IGeschaeftspartnerVerwaltungService geschPartnerVerwService,
                              IOposStammdatenService oposStammdatenService,
                              IKontoInformationService kontoInfoService,
                              ICurrencyCalculatorService currCalcService, 
                              IValidationManager validationManager,
                              IBuchungsstammdatenService buchungsStammService,
                              IBuchungsbewegungsdatenService buchungsBewegService )
        {
            Guard.ArgumentNotNull(context, "Skontopruefung.context");
            Guard.ArgumentNotNull(dataAccessService, "Skontopruefung.dataAccessService");
            Guard.ArgumentNotNull(statementService, "Skontopruefung.statementService");
            Guard.ArgumentNotNull(mdtDatenService, "Skontopruefung.mdtDatenService");
            Guard.ArgumentNotNull(geschPartnerVerwService, "Skontopruefung.geschPartnerVerwService");
            Guard.ArgumentNotNull(oposStammdatenService, "Skontopruefung.oposStammdatenService");
            Guard.ArgumentNotNull(kontoInfoService, "Skontopruefung.kontoInfoService");
            Guard.ArgumentNotNull(currCalcService, "Skontopruefung.currCalcService" );
            Guard.ArgumentNotNull(validationManager, "Skontopruefung.validationManager");
            Guard.ArgumentNotNull(buchungsStammService, "Skontopruefung.buchungsStammService" );
            Guard.ArgumentNotNull(buchungsBewegService, "Skontopruefung.buchungsBewegService" );
            
            this.context = context;
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.mdtDatenService = mdtDatenService;
            this.geschPartnerVerwService = geschPartnerVerwService;
            this.oposStammService = oposStammdatenService;
            this.kontoInfoService = kontoInfoService;
            this.currCalcService = currCalcService;
            this.validationManager = validationManager;
            this.buchungsStammService = buchungsStammService;
            this.buchungsBewegService = buchungsBewegService;
        }


        #endregion
        
        #region Skonto: BerechneSkonto / GetSkontosammelkonto / GetZahlungsbedingungsinfo
        ///<summary>
        ///Berechnung des Skontos und anlegen der Skontodaten in der Skontoprüfungstabelle.
        ///Der Skontopruefungstabelle enthaelt nur EINEN Datensatz.
        ///</summary>
        ///<param name="param">Eintraege des Ops-Soll-Teils (POS-Satz) als zu pruefender Zahlungsbeleg</param>
        ///<returns>ISiSkontopruefungList (SIS-Satz, Skontopruefung) als Liste</returns>
        public ServiceResultValueErrorContainerBase<ISiSkontopruefungList> BerechneSkonto(SkontopruefungParams param, string basisWkz)
        {
            // Both arguments are mandatory, because basisWkz decides whether a currency conversion
            // is needed.
            Guard.ArgumentNotNull(param, "param" );
            Guard.ArgumentNotNull(basisWkz, "basisWkz");
            
            // Buchung: Eingabe des Personenkontos
            int busaKonto = param.BusaGegkto;
            
            // Buchung: Eingabe des Sollhaben-Kennzeichen der Gegenseite
            char kzSollHabenGegenseite = GetSollHabenGegenseite(param.BusaShkz);

            // Set when a foreign amount cannot be converted because the required rate is missing.
            // The record is then not filled and the validation error is returned instead.
            bool abbrachefwkurs = false;

            // Datenfelder --> struct
            Zahlungsdaten zahldaten = new Zahlungsdaten();
            // Base amounts start equal to the input amounts, so when no conversion happens both
            // sets of fields hold the same values.
            zahldaten.kzWaehrungsrechnung = false;
            zahldaten.kzFremdwaehrung = false;
            zahldaten.basisWkz = basisWkz;
            zahldaten.eingegWkz = param.BusaWkz;
            zahldaten.eingegDatum = param.BusaBelegdat;
            zahldaten.umsatzInEingegWaehrung = param.BusaUmsatz;
            zahldaten.umsatzInBasiswaehrung = param.BusaUmsatz;
            zahldaten.skontoInEingegwaehrung = param.BusaSkonto;
            zahldaten.skontoInBasiswaehrung = param.BusaSkonto;

            // kz Waehrungsrechnung setzen 
            CurrencyCalculatorServiceParams currCalcSkpParams;
            // Conversion is only attempted when the input currency differs from the base currency;
            // for same-currency payments the struct keeps its initial copies.
            if (zahldaten.basisWkz != zahldaten.eingegWkz)
            {
                zahldaten.kzWaehrungsrechnung = true;
                // Fremdwährung in das Zielwährung umrechen 
                currCalcSkpParams = new CurrencyCalculatorServiceParams();
                currCalcSkpParams.ForeignCurrency = zahldaten.eingegWkz;
                currCalcSkpParams.BaseCurrency = zahldaten.basisWkz;
                currCalcSkpParams.Date = zahldaten.eingegDatum;
                // Asks the currency service whether this currency pair on the document date needs
                // an explicit rate; the answer is kept because later comparisons choose between
                // base and input amounts on it.
                zahldaten.kzFremdwaehrung = currCalcService.CurrencyExchangeRateNeeded(currCalcSkpParams);

                // If a rate is needed but none was entered (0), both conversions are skipped. The
                // base-currency fields then still hold the unconverted input amounts, and the flag
                // leads to the error below.
                if (zahldaten.kzFremdwaehrung   &&  // Kurs fehlt
                    param.BusaFwkurs == 0)          // kein Kurs eingegeben 
                {
                    abbrachefwkurs = true;
                }

                if (!abbrachefwkurs)
                {
                    if (zahldaten.kzFremdwaehrung)
                    {
                        currCalcSkpParams.ExchangeRate = param.BusaFwkurs;
                    }
                    // The same parameter object converts both the turnover and the discount; only
                    // Value changes between the two calls, and each result is rounded
                    // arithmetically to two decimals.
                    currCalcSkpParams.RoundingMode = RoundingMode.Arithmetical;
                    currCalcSkpParams.RoundingPos = 2;
                    currCalcSkpParams.Value = zahldaten.umsatzInEingegWaehrung;
                    zahldaten.umsatzInBasiswaehrung = currCalcService.CurrencyCalculate(currCalcSkpParams).Result;
                    currCalcSkpParams.Value = zahldaten.skontoInEingegwaehrung;
                    zahldaten.skontoInBasiswaehrung = currCalcService.CurrencyCalculate(currCalcSkpParams).Result;
                }
            }

            // Skontobasis und Skontobetrag holen. Bestimmung der Währung, sofern rechtens
            OposWerte z;

            // Collects balance, discount base, payments and reference data of the open invoice for
            // the entered account and invoice number; the count is 0 when nothing usable was
            // found.
            z = HoleOposwerte(busaKonto, param, zahldaten);

            // Skontopruefung: Ergebnistabelle anlegen
            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skpItem = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung();
            // Starts the record from defaults. The returned list always holds exactly this one
            // record, even when only an error is reported.
            ClearSiSkontopruefung(ref skpItem);

            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefungList skpList = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefungList();
            skpList.Add(skpItem);

            ServiceResultValueErrorContainerBase<ISiSkontopruefungList> skpResult = new ServiceResultValueErrorContainerBase<ISiSkontopruefungList>(validationManager, skpList);
            
            // Requires at least one invoice item and a posting on the invoice's side. For S/H
            // values the test passes only when BusaShkz equals the invoice side: with BusaShkz 'S'
            // and invoice side 'S' the opposite side is 'H', which differs, so the check proceeds.
            if (z.m_AnzahlPosten > 0 &&          // Rechnung muss existieren
                kzSollHabenGegenseite != z.m_RechnSollHaben)  // Buchung auf der Gegenseite
            {
                // The payment must be positive and not larger than the open balance. When the
                // currencies differ but no rate is needed, the converted base amount is compared;
                // otherwise the input amount is. Example: with a balance of 500, a payment of 480
                // passes, while 0 or 520 goes to the error branch.
                if ((zahldaten.kzWaehrungsrechnung && !zahldaten.kzFremdwaehrung && (zahldaten.umsatzInBasiswaehrung > 0) && (zahldaten.umsatzInBasiswaehrung <= z.m_RechnSaldo)) ||
                    (!zahldaten.kzWaehrungsrechnung || zahldaten.kzFremdwaehrung) && (zahldaten.umsatzInEingegWaehrung > 0 && zahldaten.umsatzInEingegWaehrung <= z.m_RechnSaldo))
                {
                    if (!abbrachefwkurs)
                    {
                        // The paid amount and the currency are reported in the input currency, not
                        // in the base currency.
                        skpItem.Zahlbetrag = zahldaten.umsatzInEingegWaehrung;
                        skpItem.Waehrung = zahldaten.eingegWkz;  // jeder bebucht immer nur mit einer Waehrung einen Posten
                        skpItem.KzMehrDatuemerZuRechnung = z.m_KzRechnDatumMehrdeutig ? "J" : "N";
                        skpItem.KzMehrZahlungsartenZuRechnung = z.m_KzZahlBedingMehrdeutig ? "J" : "N";
                        
                        // The next three calls must stay in this order and after the two flags
                        // above. SetBlockPruefergebnis reads the percentage, days and payment date
                        // from the discount block, the payment type and the limits from the
                        // payment-terms block, and the two "J"/"N" flags.
                        SetBlockSkontoabzug(zahldaten, z, ref skpItem);
                        SetBlockZahlungsbedingung(z.m_Kontonr, z.m_FirstZahlBeding, z.m_FirstRechnDatum, ref skpItem);
                        SetBlockPruefergebnis(z, ref skpItem);
                        
                    }
                    else
                    {
                        // Kurs fuer die Umrechnung fehlt
                        skpResult.ErrorContainer.Add( skpResult.ErrorContainer.CreateNewValidationResult( "04464"));
                    }
                }
                else
                {
                    // An amount outside the balance range produces the same validation code as a
                    // missing rate or a missing or wrong-side invoice, so callers cannot tell
                    // these cases apart by the code.
                    skpResult.ErrorContainer.Add( skpResult.ErrorContainer.CreateNewValidationResult( "04464"));

                }
            }
            else
            {
                skpResult.ErrorContainer.Add( skpResult.ErrorContainer.CreateNewValidationResult( "04464"));
            }
            // Callers must look at ErrorContainer: on error the list still holds the cleared
            // default record.
            return skpResult;
        }

        ///<summary>
        ///Das Skontosammelkonto wird anhand der übergebenen Parameter ermittelt.
        ///</summary>
        ///<param name="param">Listet alle Parameter auf, die zur Bestimmung des Skontosammelkontos noetig sind.</param>
        public int GetSkontosammelkonto(SkontosammelkontoParams param)
        {
            // The collective account is chosen in three lookups: account function or debit/credit
            // flag, then the FSDE master data valid on the document date, then the collective
            // account number. Each lookup throws BuchenException when it comes back empty.
            Guard.ArgumentNotNull(param, "param");
            // Ermittle Kontofunktion des letzten Buchungssatzes
            Torderel.Irw.BusinessComponents.Common.Common.Interface.IKrwTmpKtoFkt ktoFkt = null;

            // Without a last personal account (0), no account function is read and only
            // SHKzSkontosammelkonto decides the function type.
            if (param.LetztesPersonenkonto != 0)
            {
                BsKontenListeParam paramKontenListe = new BsKontenListeParam();
                paramKontenListe.Kontonummernliste.Add(param.LetztesPersonenkonto);

                IKrwTmpKtoFktList ktoFktList = buchungsStammService.GetKontofunktion(this.context, paramKontenListe).Value;

                // An empty account-function list means the master data is incomplete and throws;
                // when there are several entries, only the first one is used.
                if (ktoFktList.Count < 1)
                {
                    throw new BuchenException("Skontopruefung/GetSkontosammelkonto: Missing Kontofunktion");
                }
                ktoFkt = ktoFktList[0];
            }

            // Bestimme Skontosammelkonto aus Kontofunktion
            int skontosammelkonto;
            // Specific account-function combinations take priority over the debit/credit flag. The
            // function-type numbers chosen here are passed on unchanged to the collective-account
            // lookup.
            if (ktoFkt != null && ktoFkt.HFTyp == 3 && ktoFkt.HFNr == 11)
            {
                skontosammelkonto = 121;
            }
            else if (ktoFkt != null && ktoFkt.HFTyp == 3 && ktoFkt.HFNr == 13)
            {
                skontosammelkonto = 120;
            }
            else if (param.SHKzSkontosammelkonto == 'S')
            {
                skontosammelkonto = 121;
            }
            else if (param.SHKzSkontosammelkonto == 'H')
            {
                skontosammelkonto = 120;
            }
            else
            {
                // Only 'S' and 'H' are accepted when the account function does not decide; any
                // other character, including a default char, throws.
                throw new BuchenException("Skontopruefung/GetSkontosammelkonto: Unknown SH-Kennzeichen");
            }

            // Bestimme fsde 
            BsFsdeParam paramFsde = new BsFsdeParam();
            // Reads only application-relevant FSDE entries for the fixed FSDE key, valid on the
            // document date.
            paramFsde.Selektionsmenge = BsFsdeParam.Selektion.NurAnwendungsrelevant;
            paramFsde.Fsde = 1001;
            paramFsde.Datum = param.Belegdatum;
            FsdeStammdatenList fsdeStammdatenList = buchungsStammService.GetFsdeStammdaten(context, paramFsde).Value;
            
            // Exactly one matching FSDE record is required; both zero records and several records
            // throw, because the time-independent key must be unambiguous.
            if (fsdeStammdatenList == null || fsdeStammdatenList.Count != 1)
            {
                throw new BuchenException("Skontopruefung/GetSkontosammelkonto: Missing Fsde-Stammdaten");
            }

            // Bestimme Skontosammelkonto 
            BsSammelfunktionParam paramSammelfunktion = new BsSammelfunktionParam();
            paramSammelfunktion.Funktionstyp = skontosammelkonto;
            // The time-independent FSDE value is narrowed to int for the collective-account
            // lookup.
            paramSammelfunktion.Funktionssde = (int)fsdeStammdatenList[0].FsdeZeitunabh;

            int fspsammelkonto = buchungsStammService.GetSammelkontonummer(context, paramSammelfunktion).Value;

            // A collective account number of 0 is treated as not found and throws, so callers
            // always receive a non-zero account.
            if (fspsammelkonto == 0)
            {
                throw new BuchenException("Skontopruefung/GetSkontosammelkonto: Missing Sammelkonto");
            }
                  
            // Gebe Skontosammelkonto zurueck
            return fspsammelkonto;
        }


        ///<summary>
        ///Ermmittelt Zahlungsartendaten für ein SOLL-POS-Satz.
        ///</summary>
        public ServiceResultValueBase<DataObjectSet> GetZahlungsbedingungsinfo(ZahlbedInfoParams param)
        {
            // Returns a DataObjectSet that holds the matching entry list and, for a
            // personal-account entry, a second list with one record in which only the
            // payment-terms fields are filled.
            Guard.ArgumentNotNull(param, "param");
            DataObjectSet dataSet = new DataObjectSet();
            ServiceResultValueBase<DataObjectSet> result = new ServiceResultValueBase<DataObjectSet>(dataSet);
            
            // OPEingabe HOLE
            IOposEingabe opein = HoleOposeingabe( param);
            
            // When no matching entry exists, an empty DataObjectSet is returned without an error.
            if (opein != null)
            {
                Torderel.Irw.BusinessComponents.Common.Buchen.Interface.OposEingabeList opeinList = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.OposEingabeList();
                opeinList.Add(opein as OposEingabe);
                result.Value.DataObjectLists.Add(opeinList);
                
                // Kontobewegungsebene = Personenkonto
                if (opein.Erfassungsebene == 4)
                {
                    // Both reads throw BuchenException unless exactly one movement and one
                    // document match, so a level-4 entry without them aborts the whole call.
                    IOposBewegung opebw = this.HoleOposbewegung(opein);
                    IBeleg beleg = this.HoleBeleg(opein);
                    
                    // The payment-terms block is only built for movements whose Kontotyp is 40 or
                    // 50; for other types the set holds the entry list only.
                    if (opebw.Kontotyp == 40 || opebw.Kontotyp == 50)
                    {
                        Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung sktopruefung = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung();
                        ClearSiSkontopruefung(ref sktopruefung);
                        
                        // The invoice date used for date-based payment terms is the document date
                        // of the Beleg, not a date from the entry.
                        SetBlockZahlungsbedingung(opebw.Kontonummer, opein.ZahlBedNr, beleg.Belegdatum, ref sktopruefung);
                        
                        Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefungList sktopruefungList = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefungList();
                        sktopruefungList.Add(sktopruefung);

                        result.Value.DataObjectLists.Add(sktopruefungList);
                    }
                }
            }
            return result;
        }
        
        ///<summary>
        ///Setzt alle Felder des Skontopruefungs-Datensatzes auf ihre Anfangswerte zurueck.
        ///</summary>
        ///<see cref="SiSkontopruefung"/>
        public void ClearSiSkontopruefung(ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung sktopruefungItem)
        {
            // Resets every field to the neutral value that later steps test for: DateTime.MinValue
            // means "no date", the invalid payment type means "no terms", and the "N" flags mean
            // "no ambiguity".
            sktopruefungItem.Zahlbetrag = 0;
            sktopruefungItem.Waehrung = "";
            sktopruefungItem.KzMehrDatuemerZuRechnung = "N";
            sktopruefungItem.KzMehrZahlungsartenZuRechnung = "N";
            sktopruefungItem.Skontobetrag = 0;
            sktopruefungItem.Skontoprozent = 0;
            sktopruefungItem.SteuersatzInfo = c_keinSteuersatz;
            sktopruefungItem.SteuersatzWert = 0;
            sktopruefungItem.SteuersatzProzentZeichen = " ";
            sktopruefungItem.SteuersatzInfoText = "";
            sktopruefungItem.RechDat = DateTime.MinValue;
            sktopruefungItem.ZahlDat = DateTime.MinValue;
            sktopruefungItem.Zahlungsinfo = c_keinRechdatum;
            sktopruefungItem.ZahlungsinfoText = "";
            sktopruefungItem.ZahlZeitInTagen = 0;
            sktopruefungItem.TageBezeichnung = "";
            sktopruefungItem.KzZahlungsart = c_kzZahlart_Ungueltig;
            sktopruefungItem.HerkunftGueltigeZB = " ";
            sktopruefungItem.GueltigSkontoProz = 0;
            sktopruefungItem.GueltigSkontoTage = 0;
            sktopruefungItem.ZBNummer = 0;
            sktopruefungItem.ZBBezeichnung = "";
            sktopruefungItem.ZBRechdat = DateTime.MinValue;
            sktopruefungItem.ZBFaelligkeitNr = 0;
            sktopruefungItem.ZBFaelligkeitTage = 0;
            sktopruefungItem.ZBSkonto1Proz = 0;
            sktopruefungItem.ZBSkonto1Tag = 0;
            sktopruefungItem.ZBSkonto1Monat = c_aktuellerMonat;
            sktopruefungItem.ZBSkonto1MonatTxt = "";
            sktopruefungItem.ZBSkonto2Proz = 0;
            sktopruefungItem.ZBSkonto2Tag = 0;
            sktopruefungItem.ZBSkonto2Monat = c_aktuellerMonat;
            sktopruefungItem.ZBSkonto2MonatTxt = "";
            sktopruefungItem.ZBNettoTag = 0;
            sktopruefungItem.ZBNettoMonat = c_aktuellerMonat;
            sktopruefungItem.ZBNettoMonatTxt = "";
            sktopruefungItem.ZBRechdat_f2 = DateTime.MinValue;
            sktopruefungItem.ZBRechdat_f3 = DateTime.MinValue;
            // The verdict starts as code 1, the same code used for "no discount deducted", so a
            // record never passed through SetBlockPruefergebnis reads as no deduction.
            sktopruefungItem.KzSkontoErlaubt = 1;
            sktopruefungItem.ErgebnisText = "";
        }

        // "Skontopruefung/BlockOpwerte": SIS Zahlung Block 0200: 
        private OposWerte HoleOposwerte(int busaKonto, SkontopruefungParams skpparams, Zahlungsdaten zahldaten)
        {

            // Becomes false as soon as an item cannot be valued in a consistent currency, or the
            // input currency does not fit the invoice currency; the whole result is then cleared
            // at the end.
            bool datenkonsistent = true;
            OposWerte sp_OpWerte = new OposWerte();
            sp_OpWerte.Clear();

            char GpTyp;
            // Only account numbers in the debtor or creditor ranges are processed. For any other
            // account the switch does nothing and the cleared values, with no items, are returned.
            GpTyp = GetGeschaeftspartnertyp(busaKonto);

            switch (GpTyp)
            {
                case 'D':		// Debitor
                case 'K':		// Kreditor

                    // Without an entered document number, the open-items lookup uses the database
                    // form of "0" as the invoice number.
                    string rechnnr = (!string.IsNullOrEmpty(skpparams.BusaBeleg1) ? skpparams.BusaBeleg1 : BelegnummerConverter.ToDBFormat("0"));

                    Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BbOffeneRechnungenParam bbRechnungsParams = 
                        new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BbOffeneRechnungenParam();
                    bbRechnungsParams.Kontonummer = busaKonto;
                    bbRechnungsParams.Opnummer = rechnnr;

                    IList<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.OposRechnungsposten> offenRechnung = buchungsBewegService.GetOffeneRechnungen(context, bbRechnungsParams).Value;
                    
                    // A null or empty list of open items leaves the result in its cleared state,
                    // which BerechneSkonto then reports as an error.
                    if (offenRechnung != null && offenRechnung.Count > 0)
                    {
                        sp_OpWerte.m_Kontonr = busaKonto;
                        sp_OpWerte.m_Rechnnr = rechnnr;
                        // Starting side of the invoice: 'S' for debtors and 'H' for creditors; it
                        // is flipped below if the balance turns out to be negative.
                        sp_OpWerte.m_RechnSollHaben = (GpTyp == 'D' ? 'S' : 'H');
                        sp_OpWerte.m_AnzahlPosten = 0;
                        sp_OpWerte.m_KzRechnDatumMehrdeutig = false;
                        sp_OpWerte.m_KzSteuersatzMehrdeutig = false;
                        sp_OpWerte.m_KzZahlBedingMehrdeutig = false;
                        sp_OpWerte.m_LastZahlDatum = DateTime.MinValue;

                        decimal NettoBetrag = 0;
                        Torderel.Irw.BusinessComponents.Common.Buchen.Interface.OposRechnungsposten firstOpenItem = null;
                        DateTime firstDatum = DateTime.MinValue;
                        // These reference values are placeholders; the first item that is neither
                        // a payment nor a discount overwrites them before any comparison is made.
                        decimal firstSteuersatz = -1;
                        Int16 firstZahlBedNr = -1;
                        string firstWaehrung = String.Empty;
                        Boolean firstIsEWUWaehrung = false;
                        
                        // ermittle das erst Rechnungsdatum, Steuersatz und Zahlungsbedingung sammle Zahlungsbetrag
                        // , Skontobetrag und Rechnsaldo auf der Ebene der angeforderten Rechnung
                        
                        foreach (Torderel.Irw.BusinessComponents.Common.Buchen.Interface.OposRechnungsposten opwrechnung in offenRechnung)
                        {
                            CurrencyCalculatorServiceParams ccparams = new CurrencyCalculatorServiceParams();
                            ccparams.BaseCurrency = opwrechnung.Waehrung;
                            ccparams.Date = opwrechnung.Belegdatum;
                                            
                            // Each item's currency is checked for EWU membership on that item's
                            // own document date, and the same parameter object is then reused for
                            // the base currency on that date.
                            Boolean currentIsEWU = currCalcService.CurrencyIsEwu(ccparams, true );

                            // The first item, whatever its type, fixes the reference currency and
                            // its EWU status for all following items and for the final currency
                            // check.
                            if (String.IsNullOrEmpty(firstWaehrung))
                            {
                                firstWaehrung = opwrechnung.Waehrung;
                                firstIsEWUWaehrung = currentIsEWU;
                            }

                            ccparams.BaseCurrency = zahldaten.basisWkz;
                            
                            Boolean baseIsEWU = currCalcService.CurrencyIsEwu(ccparams, true );
                            
                            // Teilumsatz is used when the first currency is EWU and the item is
                            // either in the base currency or both the item and the base currency
                            // are EWU. Umsatz is used for a non-EWU item in the same currency as
                            // the first one. Any other mix, for example an EWU item after a
                            // non-EWU first item, ends the loop as inconsistent.
                            Boolean useTeilBetrag = ((opwrechnung.Waehrung == zahldaten.basisWkz) ||
                                                     (baseIsEWU && currentIsEWU)) && firstIsEWUWaehrung;
                            Boolean useUmsatz = ((!currentIsEWU) && (firstWaehrung == opwrechnung.Waehrung));
                                                   

                            if (useTeilBetrag)
                            {
                                // Amounts on the invoice's own side count as positive, the others
                                // as negative. Example for a debtor: an invoice item of 1190 on
                                // 'S' adds +1190 and a payment of 500 on 'H' adds -500, giving a
                                // balance of 690.
                                NettoBetrag = (((GpTyp == 'D') && (opwrechnung.SollHabenKennz == 'S')) || ((GpTyp == 'K') && (opwrechnung.SollHabenKennz == 'H')) ? opwrechnung.Teilumsatz : -opwrechnung.Teilumsatz);
                            }
                            else if (useUmsatz)
                            {
                                NettoBetrag = (((GpTyp == 'D') && (opwrechnung.SollHabenKennz == 'S')) || ((GpTyp == 'K') && (opwrechnung.SollHabenKennz == 'H')) ? opwrechnung.Umsatz : -opwrechnung.Umsatz);
                            }
                            else
                            {
                                // Leaving the loop with the flag cleared discards everything
                                // collected so far, because the result is reset at the end.
                                datenkonsistent = false;
                                break;
                            }

                            // Every valued item counts and goes into the balance, whatever its
                            // type; the switch below only decides which partial sum it also feeds.
                            sp_OpWerte.m_AnzahlPosten = sp_OpWerte.m_AnzahlPosten + 1;
                            sp_OpWerte.m_RechnSaldo = sp_OpWerte.m_RechnSaldo + NettoBetrag;
                            
                            // Payments and discounts are summed separately, and all other item
                            // types form the discount base. The latest payment date is kept as
                            // well.
                            switch (opwrechnung.Gegenkontotyp)
                            {
                                case 10:    // Zahlung
                                    sp_OpWerte.m_Zahlbetrag = sp_OpWerte.m_Zahlbetrag + NettoBetrag;
                                    if (sp_OpWerte.m_LastZahlDatum < opwrechnung.Belegdatum)
                                        sp_OpWerte.m_LastZahlDatum = opwrechnung.Belegdatum;
                                    break;
                                case 30:    // Skonto
                                case 31:    // Abzugsplatz-Skonto
                                    sp_OpWerte.m_Skontobetrag = sp_OpWerte.m_Skontobetrag + NettoBetrag;
                                    break;
                                default:
                                    // Only items in this branch can become the reference item and
                                    // set the ambiguity flags, so payments and discounts never
                                    // make the invoice date or the terms ambiguous.
                                    sp_OpWerte.m_Skontobasis = sp_OpWerte.m_Skontobasis + NettoBetrag;
                                    
                                    if (firstOpenItem == null)
                                    {
                                        firstOpenItem = opwrechnung;
                                        firstDatum = opwrechnung.Belegdatum;
                                        firstSteuersatz = opwrechnung.Steuersatz;
                                        firstZahlBedNr = opwrechnung.ZahlBedNr;
                                    }
                                    else
                                    {
                                        // firstOpenItem moves to the earliest-dated item, but
                                        // firstDatum, firstSteuersatz and firstZahlBedNr stay
                                        // those of the first item seen. The three flags therefore
                                        // compare every item with that first one.
                                        if (opwrechnung.Belegdatum < firstDatum)
                                        {
                                            firstOpenItem = opwrechnung;
                                        }
                                        if (opwrechnung.Belegdatum != firstDatum)
                                        {
                                            sp_OpWerte.m_KzRechnDatumMehrdeutig = true;
                                        }
                                        if (opwrechnung.Steuersatz != firstSteuersatz)
                                        {
                                            sp_OpWerte.m_KzSteuersatzMehrdeutig = true;
                                        }
                                        if (opwrechnung.ZahlBedNr != firstZahlBedNr)
                                        {
                                            sp_OpWerte.m_KzZahlBedingMehrdeutig = true;
                                        }
                                    }
                                    break;
                            }
                        }
                              
                        // Even with consistent items, the result is only kept when the input
                        // currency equals the invoice's first currency, or when no rate is needed
                        // and that first currency is EWU; otherwise it is discarded as
                        // inconsistent.
                        if (datenkonsistent)
                        {
                            // Datenkonsistent stelle die Zahlungswährung gleich der Basiswährung

                            if (zahldaten.eingegWkz == firstWaehrung ||
                                (!zahldaten.kzFremdwaehrung && firstIsEWUWaehrung) ||
                                zahldaten.kzWaehrungsrechnung && zahldaten.kzFremdwaehrung && zahldaten.eingegWkz == firstWaehrung)
                            {
                                // A negative balance, such as a credit note of 200 for a debtor,
                                // becomes a positive balance of 200 on the opposite side 'H'. All
                                // sums are negated together so they keep their relation to the
                                // balance.
                                if (sp_OpWerte.m_RechnSaldo < 0)
                                {
                                    sp_OpWerte.m_RechnSollHaben = GetSollHabenGegenseite(sp_OpWerte.m_RechnSollHaben);
                                    sp_OpWerte.m_RechnSaldo = -sp_OpWerte.m_RechnSaldo;
                                    sp_OpWerte.m_Skontobasis = -sp_OpWerte.m_Skontobasis;
                                    sp_OpWerte.m_Skontobetrag = -sp_OpWerte.m_Skontobetrag;
                                    sp_OpWerte.m_Zahlbetrag = -sp_OpWerte.m_Zahlbetrag;
                                }
                                // Reference date, tax rate and payment-terms number come from the
                                // earliest-dated item; they stay at their cleared values when the
                                // invoice consists only of payments or discounts.
                                if (firstOpenItem != null)
                                {
                                    sp_OpWerte.m_FirstRechnDatum = firstOpenItem.Belegdatum;
                                    sp_OpWerte.m_FirstSteuersatz = firstOpenItem.Steuersatz;
                                    sp_OpWerte.m_FirstZahlBeding = firstOpenItem.ZahlBedNr;
                                    // A date entered in the second document field of that item is
                                    // kept, because its presence later forbids the discount in
                                    // SetBlockPruefergebnis.
                                    sp_OpWerte.m_FirstEingFDatum = GetDatumFromString(firstOpenItem.Belegnummer2);
                                }
                                sp_OpWerte.m_IsEWUWaehrung = firstIsEWUWaehrung;
                                sp_OpWerte.m_Waehrung = firstWaehrung;
                            }
                            else
                            {
                                datenkonsistent = false;
                            }
                        }
                    }
                    break;
            }

            // Inconsistent data resets the whole result, including the item count, which sends
            // BerechneSkonto into its error branch.
            if (!datenkonsistent)
            {
                sp_OpWerte.Clear();
            }
            return sp_OpWerte;
        }



        // "Skontopruefung/GetGeschaeftspartnertyp": Bezugsquelle: Bsp. Kontonummer
        private static char GetGeschaeftspartnertyp(int kontonummer)
        {
            // Inclusive lower and exclusive upper bounds: 100000000 gives 'D', 699999999 gives
            // 'D', 700000000 gives 'K', and anything below 100000000 or from 1000000000 upward
            // gives '\0'.
            if (kontonummer >= 100000000 && kontonummer < 700000000)
                return 'D';    // Debitor
            if (kontonummer >= 700000000 && kontonummer < 1000000000)
                return 'K';    // Kreditor
            return '\0';
        }

        // "Skontopruefung/GetSollHabenGegenseite": Umkehr von Sollhaben S<=> H 
         private static char GetSollHabenGegenseite(char sollhabenkz)
        {
            // Any value other than 'S', including '\0' or a lowercase letter, is mapped to 'S';
            // only 'S' itself gives 'H'.
            return sollhabenkz != 'S' ? 'S' : 'H';

        }

         // "Skontopruefung/GetDatumFromString": Konvertiert einen String in Datum 
         // Bezugsquelle: StringWerte aus Belegfeld2 (Nettofälligkeit), date = nur wenn Inputfall/Format passt
         private static DateTime GetDatumFromString(string opEingBelegfeld2)
         {
             // Returns DateTime.MinValue for null, empty, wrongly sized or unparsable input, and
             // callers treat that value as "no date entered".
             if (!string.IsNullOrEmpty(opEingBelegfeld2))  // <=> (opEingBelegfeld2 != null)  &&  (opEingBelegfeld2 != "") 
             {
                 DateTime belegfeld2Date;

                 string opEingBelegfeld2_trim = opEingBelegfeld2.Trim();
                 string inputFormat = null;

                 // Only the trimmed lengths 5 and 6 are tried. Five characters use a day without a
                 // leading zero, six use a two-digit day; month and two-digit year follow in both
                 // cases.
                 if (opEingBelegfeld2_trim.Length == 5)
                 {
                     opEingBelegfeld2_trim = "0" + opEingBelegfeld2_trim;
                     inputFormat = "ddMMyy";
                 }
                 else if (opEingBelegfeld2_trim.Length == 6)
                 {
                     inputFormat = "ddMMyy";
                 }
                 // A null format provider makes TryParseExact use the current culture, and an
                 // invalid day or month, such as a month of 13, simply fails and falls through to
                 // MinValue.
                 if (!string.IsNullOrEmpty(inputFormat) &&
                     DateTime.TryParseExact(opEingBelegfeld2_trim, 
                                            inputFormat, 
                                            null, 
                                            System.Globalization.DateTimeStyles.None ,
                                            out belegfeld2Date) )
                 {
                     return belegfeld2Date;
                 }
             }
             return DateTime.MinValue;
         }

        
        #region Methodenblock: HoleOPWerte-> ("Skontopruefung/BlockZahlungsbedingung" ->) Block1 ...
        
        private IOposEingabe HoleOposeingabe(ZahlbedInfoParams param)
        {
            // Reads all entries of the given batch and document; the split counter and the level
            // are filtered in memory below.
            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("OposEingabe", "Stapelidentifikator", param.Stapelidentifikator);
            filter.And.Compare("OposEingabe", "Belegidentifikator", param.Belegidentifikator);

            IOposEingabe foundOpEin = null;

            IOposEingabeList foundList = dataAccessService.Read<IOposEingabeList>(this.context, filter);
            if(foundList!=null && foundList.Count>0)
            {
            
                // First looks for level-4 entries with the requested split counter.
                for (int i = 0; i < foundList.Count; i++)
                {
                    if (foundList[i].Erfassungsebene == 4)    // BBK
                    {
                        if (foundList[i].Splittsatzzaehler == param.Splittsatzzaehler)
                        {
                            // A later entry replaces the current choice when its
                            // Folgebuchungszaehler is smaller, or equal with a smaller
                            // Kontorolle, than the current choice's.
                            if (foundOpEin == null || 
                                foundList[i].Folgebuchungszaehler < foundOpEin.Folgebuchungszaehler ||
                                 (foundList[i].Folgebuchungszaehler == foundOpEin.Folgebuchungszaehler &&
                                  foundList[i].Kontorolle < foundOpEin.Kontorolle))
                            {
                                foundOpEin = foundList[i];
                            }
                            
                        }
                    }
                  }
                
                // wenn der Soll-Betrag noch nicht gebucht ist:
                if (foundOpEin == null)
                {
                    // If no level-4 entry matches, the first level-1 entry of the document is
                    // used, whatever its split counter; the result is null when neither kind
                    // exists.
                    for (int i = 0; i < foundList.Count; i++)
                    {
                        if (foundList[i].Erfassungsebene == 1)   //SOLL
                        {
                            foundOpEin = foundList[i];
                            break;
                        }
                    }
                }
            }
            return foundOpEin;
        }
        
        private IOposBewegung HoleOposbewegung(IOposEingabe opein)
        {
            // Uses the full key of the entry, so exactly one movement is expected.
            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("OposBewegung", "Stapelidentifikator", opein.Stapelidentifikator);
            filter.And.Compare("OposBewegung", "Belegidentifikator", opein.Belegidentifikator);
            filter.And.Compare("OposBewegung", "Splittsatzzaehler", opein.Splittsatzzaehler);
            filter.And.Compare("OposBewegung", "Folgebuchungszaehler", opein.Folgebuchungszaehler);
            filter.And.Compare("OposBewegung", "Kontorolle", opein.Kontorolle);
            filter.And.Compare("OposBewegung", "Kontobewegungstyp", opein.Kontobewegungstyp);
            filter.And.Compare("OposBewegung", "Erweiterungszaehler", opein.Erweiterungszaehler);
    

            IOposBewegungList foundList = dataAccessService.Read<IOposBewegungList>(this.context, filter);
            // Zero or several movements both throw, because the caller needs one unambiguous
            // account type and account number.
            if(foundList==null || foundList.Count!=1)
            {
                throw new BuchenException(">> Oposeingabe ohne Oposbewegung <<");            
            }
            else
            {
                return foundList[0];
            }
            
        }
        // Konsistenz muss gewaehrleistet sein , alle Eingabewerte der Buchung drin !

        private IBeleg HoleBeleg(IOposEingabe opein)
        {
            IFilter filter = this.statementService.CreateFilter();
            filter.And.Compare("Beleg", "Stapelidentifikator", opein.Stapelidentifikator);
            filter.And.Compare("Beleg", "Belegidentifikator", opein.Belegidentifikator);

            IBelegList foundList = dataAccessService.Read<IBelegList>(this.context, filter);
            // The document is looked up by batch and document id only; anything but exactly one
            // hit throws.
            if (foundList == null || foundList.Count != 1)
            {
                throw new BuchenException(">> Oposeingabe ohne Beleg <<");                
            } 
            else
            {
                return foundList[0];
            }
        }

        
        /// <summary>
        /// Fills discount amount, percentage, tax-rate fields and the payment-delay fields. The
        /// discount may be derived here from the open balance, but only on this method's local copy
        /// of the struct.
        /// </summary>
        private void SetBlockSkontoabzug(Zahlungsdaten zahlung, OposWerte oposWerte, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {

            // When no discount was entered, the discount is taken as the remaining balance after
            // this payment. Example: balance 1000 and payment 980 give a discount of 20.
            if (zahlung.skontoInEingegwaehrung == 0)
            {
                // For a foreign input currency without an explicit rate, the difference is
                // computed in the base currency and then converted back into the input currency,
                // with base and foreign currency swapped and two-decimal arithmetic rounding.
                if (zahlung.kzWaehrungsrechnung && !zahlung.kzFremdwaehrung)
                {
                    // Umrechnung Fwaehrung-> Bwaehrung
                    zahlung.skontoInBasiswaehrung = oposWerte.m_RechnSaldo - zahlung.umsatzInBasiswaehrung;
                    zahlung.skontoInEingegwaehrung = zahlung.skontoInBasiswaehrung;
                    
                    if (zahlung.kzWaehrungsrechnung)
                    {
                        CurrencyCalculatorServiceParams currCalcSkpberechParams = new CurrencyCalculatorServiceParams();
                        currCalcSkpberechParams.ForeignCurrency = zahlung.basisWkz;
                        currCalcSkpberechParams.BaseCurrency = zahlung.eingegWkz;
                        currCalcSkpberechParams.Date = zahlung.eingegDatum;
                        currCalcSkpberechParams.Value = zahlung.skontoInBasiswaehrung;
                        currCalcSkpberechParams.RoundingMode = RoundingMode.Arithmetical;
                        currCalcSkpberechParams.RoundingPos = 2;
                        
                        zahlung.skontoInEingegwaehrung = currCalcService.CurrencyCalculate(currCalcSkpberechParams).Result;
                    }
                }
                else
                {
                    zahlung.skontoInBasiswaehrung = 0;
                    // In all other cases the difference is taken directly in the input currency.
                    zahlung.skontoInEingegwaehrung = oposWerte.m_RechnSaldo - zahlung.umsatzInEingegWaehrung;
                }
            }

            // Skontobetrag --> Skontoprüfung
            if (zahlung.skontoInEingegwaehrung <= c_maxSkontobetrag)
            {
                // A discount above the maximum amount leaves Skontobetrag at its cleared value of
                // 0, while the percentage below is set to the cap marker.
                skontoPrfDaten.Skontobetrag = zahlung.skontoInEingegwaehrung;

            }

            // Skontoprozentsatz ---> Skontoprüfung
            if (zahlung.skontoInEingegwaehrung == 0)
            {
                // A discount of zero yields 0 percent, which SetBlockPruefergebnis reports as "no
                // discount deducted" before any other check.
                skontoPrfDaten.Skontoprozent = 0M;

            }

            else if (oposWerte.m_Skontobasis == 0 || zahlung.skontoInEingegwaehrung > c_maxSkontobetrag) 
            {
                // A zero discount base would divide by zero, so the cap marker is used instead;
                // SetBlockPruefergebnis reads it as "not computable".
                skontoPrfDaten.Skontoprozent = c_maxSkontoprozentsatz;

            }

            else
            {
                // Percentage of the discount base, as an absolute value rounded to two decimals.
                // Example: 25 on a base of 1190 gives 2.1008, which becomes 2.10. A result above
                // 99.99 is capped below.
                skontoPrfDaten.Skontoprozent = Math.Round(Math.Abs((zahlung.skontoInEingegwaehrung / oposWerte.m_Skontobasis) * 100), 2); 
                
                if ((decimal)skontoPrfDaten.Skontoprozent > c_maxSkontoprozentsatz)   
                {
                    skontoPrfDaten.Skontoprozent = c_maxSkontoprozentsatz; 

                }
            }

            // Steuersatz und Text---> Skontoprüfung
            if (oposWerte.m_KzSteuersatzMehrdeutig)
            {
                // A mixed tax rate leaves the value at 0 and shows the "diverse" text taken from
                // the array through the code.
                skontoPrfDaten.SteuersatzInfo = c_diverseSteuersaetze;
                skontoPrfDaten.SteuersatzWert = 0;
                skontoPrfDaten.SteuersatzProzentZeichen = " ";
                if (skontoPrfDaten.SteuersatzInfo < al_Steuersatz_Size)
                    skontoPrfDaten.SteuersatzInfoText = al_Steuersatz_Texte[skontoPrfDaten.SteuersatzInfo];

            }

            else if (oposWerte.m_FirstSteuersatz == 0)
            {
                // A tax rate of 0 on the reference item is treated like no tax rate, with the
                // matching text.
                skontoPrfDaten.SteuersatzInfo = c_keinSteuersatz;
                skontoPrfDaten.SteuersatzWert = 0;
                skontoPrfDaten.SteuersatzProzentZeichen = " ";
                if (skontoPrfDaten.SteuersatzInfo < al_Steuersatz_Size)
                    skontoPrfDaten.SteuersatzInfoText = al_Steuersatz_Texte[skontoPrfDaten.SteuersatzInfo];

            }

            else
            {
                skontoPrfDaten.SteuersatzInfo = c_steuersatzEindeutig;
                skontoPrfDaten.SteuersatzWert = oposWerte.m_FirstSteuersatz;
                skontoPrfDaten.SteuersatzProzentZeichen = "%";
                // With one clear rate, the info text is the rate formatted by the current culture,
                // and the separate field holds the percent sign.
                skontoPrfDaten.SteuersatzInfoText = skontoPrfDaten.SteuersatzWert.ToString();
            }

            // Datum ---> Skontoprüfung
            skontoPrfDaten.RechDat = oposWerte.m_FirstRechnDatum;
            // The payment date is the document date of the posting, and the verdict later relies
            // on it.
            skontoPrfDaten.ZahlDat = zahlung.eingegDatum;
            
            // Zahlungsinfo picks the first case that applies: no invoice date, then no payment
            // date, then payment before invoice. Each of these sets the day count to -1; otherwise
            // the days are counted. Example: payment 14 days after the invoice gives code 3, 14
            // and "Tagen".
            if (oposWerte.m_FirstRechnDatum == DateTime.MinValue)
            {
                skontoPrfDaten.Zahlungsinfo = c_keinRechdatum;
                skontoPrfDaten.ZahlZeitInTagen = -1;
                skontoPrfDaten.TageBezeichnung = "";
            }
            else if (zahlung.eingegDatum == DateTime.MinValue)
            {
                skontoPrfDaten.Zahlungsinfo = c_keinZahldatum;
                skontoPrfDaten.ZahlZeitInTagen = -1;
                skontoPrfDaten.TageBezeichnung = "";
            }
            else if (zahlung.eingegDatum < oposWerte.m_FirstRechnDatum)
            {
                skontoPrfDaten.Zahlungsinfo = c_zahlungVorRechnung;
                skontoPrfDaten.ZahlZeitInTagen = -1;
                skontoPrfDaten.TageBezeichnung = "";
            }
            else
            {
                skontoPrfDaten.Zahlungsinfo = c_zahlungNachXTagen;
                // TimeSpan.Days counts whole days only, so any time-of-day part in the two dates
                // is dropped.
                TimeSpan delta = zahlung.eingegDatum - oposWerte.m_FirstRechnDatum;
                skontoPrfDaten.ZahlZeitInTagen = (delta.Days < c_maxAnzahlTage ? delta.Days : c_maxAnzahlTage);
                skontoPrfDaten.TageBezeichnung = (skontoPrfDaten.ZahlZeitInTagen == 1 ? "Tag" : "Tagen" );
            }
            // Every code set above is within the text table, so the guard only protects against
            // changed constants.
            if (skontoPrfDaten.Zahlungsinfo < al_Zahlungsinfo_Size)
            {
                skontoPrfDaten.ZahlungsinfoText = al_Zahlungsinfo_Texte[skontoPrfDaten.Zahlungsinfo];
            }

        }

        /// <summary>
        /// Resolves the payment terms for the given account and fills either the new-style fields
        /// or the allowed percentage and days. The sources are tried in a fixed order: the number
        /// from the posting, the partner master data, then the client OPOS data.
        /// </summary>
        private void SetBlockZahlungsbedingung(int kontonr, Int16 zahlbednr, DateTime rechnDatum, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // Defaults for every early return: without a successful match, the record keeps the
            // invalid payment type and the origin "no payment terms", which leads to the "cannot
            // be checked" verdict.
            skontoPrfDaten.KzZahlungsart = c_kzZahlart_Ungueltig;
            skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.KEINE_ZAHLBEDINGUNG;

            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten oposMpd = HoleOposMpd();
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IGeschaeftspartner geschPartner = HoleGeschaeftspartner(kontonr);
            Boolean debitor;
            Boolean kreditor;
            Int16 typ;

            debitor = (geschPartner.GeschaeftspartnerTyp == 'D');
            kreditor = (geschPartner.GeschaeftspartnerTyp == 'K');

            // Zahlungsbedingung aus dem Posten
            typ = GetTypDerZahlungsbedingungsnummer(zahlbednr);
            // An invalid number in the posting stops the whole search, without trying the master
            // data.
            if (typ == c_ZbnrUngueltig)
            {
                return;
            }
            // A new-style number in the posting decides the terms even when it is not found in
            // ZahlbedList; in that case the defaults above remain.
            if (typ == c_ZbnrNeueZahlungsbed)
            {
                if (SetZahlungsbedingung(zahlbednr, rechnDatum, ref skontoPrfDaten))
                {
                    skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_POSTEN;
                }
                return;
            }
            // An old-style number in the posting is used directly only for creditors. For a debtor
            // it is ignored, and the search continues with the master data, as it also does when
            // the posting has number 0.
            if (kreditor && typ == c_ZbnrAlteZahlungsart)
            {
                SetZahlungsartKreditor(zahlbednr, oposMpd, geschPartner, ref skontoPrfDaten);
                return;
            }

            // Zahlungsbedingung aus den Stammdaten des Geschaeftspartners
            zahlbednr = geschPartner.ZahlbedNrDeb;
            // The partner's debtor payment-terms number is read for both partner types, and the
            // same validity rules are applied to it.
            typ = GetTypDerZahlungsbedingungsnummer(zahlbednr);
            if (typ == c_ZbnrUngueltig)
            {
                return;
            }
            if (typ == c_ZbnrNeueZahlungsbed)
            {
                if (SetZahlungsbedingung(zahlbednr, rechnDatum, ref skontoPrfDaten))
                {
                    skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                }
                return;
            }
            // A debtor with a non-zero master discount or due days ends the search here with the
            // old payment type. The values are only copied when the percentage is below the lock
            // value, so 99.9 percent leaves an allowed 0 percent and 0 days.
            if (debitor && ((geschPartner.SkontoProzDeb != 0) || (geschPartner.FaelligTageDeb != 0)))
            {
                if (geschPartner.SkontoProzDeb < c_StammSkontosperre)
                {
                    skontoPrfDaten.GueltigSkontoProz = geschPartner.SkontoProzDeb;
                    skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.FaelligTageDeb;
                }

                skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                skontoPrfDaten.KzZahlungsart = c_kzZahlart_Alt;
                return;
            }
            // A creditor whose partner number is old-style resolves it through the Zahlart slots,
            // which prefer the partner's own values.
            if (kreditor && typ == c_ZbnrAlteZahlungsart)
            {
                SetZahlungsartKreditor(zahlbednr, oposMpd, geschPartner, ref skontoPrfDaten);
                return;
            }

            // Zahlungsbedingung aus den OPOS-Mandantendaten
            zahlbednr = (geschPartner.GeschaeftspartnerTyp == 'D' ? oposMpd.ZahlbedNrDeb : oposMpd.ZahlkondNrKred);
            // Last source: the client OPOS data, with the debtor number for debtors and the
            // creditor number for everyone else.
            typ = GetTypDerZahlungsbedingungsnummer(zahlbednr);
            if (typ == c_ZbnrUngueltig)
            {
                return;
            }
            if (typ == c_ZbnrNeueZahlungsbed)
            {
                if (SetZahlungsbedingung(zahlbednr, rechnDatum, ref skontoPrfDaten))
                {
                    skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                }
                return;
            }
            // A debtor reaching this point always ends with the old payment type and the client
            // origin; without a client percentage below the lock value, the allowed percentage and
            // days stay 0.
            if (debitor)
            {
                if (oposMpd.SkontoProzDeb.HasValue && (oposMpd.SkontoProzDeb < c_StammSkontosperre))
                {
                    skontoPrfDaten.GueltigSkontoProz = oposMpd.SkontoProzDeb;
                    skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.FaelligTageDeb;
                }

                skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                skontoPrfDaten.KzZahlungsart = c_kzZahlart_Alt;
                return;
            }
            // A creditor whose client number is 0 gets no terms at all and keeps the invalid
            // payment type.
            if (kreditor && typ == c_ZbnrAlteZahlungsart)
            {
                SetZahlungsartKreditor(zahlbednr, oposMpd, geschPartner, ref skontoPrfDaten);
            }
        }

        // "Skontopruefung/GetTypeZahlungsbedingungsname": (Bsp. zahlbedn), bestimme typ
        private static Int16 GetTypDerZahlungsbedingungsnummer(Int16 zahlbednr)
        {
            // Example: 10 and 999 are new-style, 3 is old-style, 0 means no number, and 6 or 1000
            // are invalid.
            if (c_zahlartNeuBeginn <= zahlbednr && zahlbednr <= c_zahlartNeuEnde)
            {
                return c_ZbnrNeueZahlungsbed;  // typ=3
            }
            else if (c_zahlartAltBeginn <= zahlbednr && zahlbednr <= c_zahlartAltEnde)
            {
                return c_ZbnrAlteZahlungsart;  // typ=2
            }
            else if (zahlbednr == c_zahlartAltKeine)
            {
                return c_ZbnrKeine;    // typ=1
            }
            else
            {
                return c_ZbnrUngueltig;// typ=0
            }
        }

        // "Skontopruefung/SetZahlungsbedingung": Funktion setzt die Zahlungsbedingung anhand der Zahlungsbedingungsnummer und des übergebenen Datums
        private Boolean SetZahlungsbedingung(Int16 zahlbednr, DateTime rechndatum, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            Boolean erfolgreich = false;
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung zahlungsbedTableSingle = null;
            
            // Linear search in the lazily loaded list; the first entry with the number wins when
            // there are duplicates.
            foreach (Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung zahlungsbedTable in ZahlbedList)
            {
                if (zahlungsbedTable.ZahlBedNr == zahlbednr)
                {
                    zahlungsbedTableSingle = zahlungsbedTable;                   
                    break;
                }
            }

            // An unknown number leaves the record untouched and returns false, so the caller keeps
            // the invalid payment type.
            if (zahlungsbedTableSingle != null)
            {
                skontoPrfDaten.ZBNummer = zahlungsbedTableSingle.ZahlBedNr;
                skontoPrfDaten.ZBBezeichnung = zahlungsbedTableSingle.Bezeichnung;
            
                // Bestimmung des Zahlungsartentyps
                if (zahlungsbedTableSingle.ZahlBedTyp == 2)   // Zahlungsbedingung mit Datum
                {
                    // Only types 2 (date-based) and 1 (day-based) count as success. For any other
                    // type the number and name are already in the record, but the result is false
                    // and the payment type stays invalid.
                    SetZahlungsbedingungMitDatum(zahlungsbedTableSingle, rechndatum, ref skontoPrfDaten);
                    skontoPrfDaten.KzZahlungsart = c_kzZahlart_neu_Datum;
                    erfolgreich = true;
                }
                else if (zahlungsbedTableSingle.ZahlBedTyp == 1)
                {
                    SetZahlungsbedingungNachTagen(zahlungsbedTableSingle, ref skontoPrfDaten); 
                    skontoPrfDaten.KzZahlungsart= c_kzZahlart_neu_Tage;
                    erfolgreich = true;
                }
            }

            // Callers set the origin of the terms only when this returns true.
            return erfolgreich;

        }

        // "Skontopruefung/SetZahlungsbedingungMitDatum/ZahlungsbeingungJ/Zahlungsbedingungsart"
        // 1 => DatumModus: Bei Eingabe des Zahlungsdatums ist die Lage dieses Datums im Geschaeftsjahr der Ausloeser fuer eine der Faelligkeitskategorien (1-3,4). 
        private static void SetZahlungsbedingungMitDatum(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung zahlbed, DateTime rechndatum, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // The invoice day chooses the first of up to three day brackets whose upper limit it
            // does not exceed, and the bracket's discount and due fields are copied.
            int intyear = rechndatum.Year;
            int inmonth = rechndatum.Month;
            int intday = rechndatum.Day;
           
            // Days in the invoice month, used to clamp the bracket day when building ZBRechdat.
            int maxzahl = DateTime.DaysInMonth(intyear, inmonth);
            // Example: invoice on the 20th with bracket limits 15 and 31 skips the first bracket
            // and uses the second, so ZBFaelligkeitNr becomes 2.
            if (zahlbed.RechDatumF1.HasValue && intday <= zahlbed.RechDatumF1)
            {
                skontoPrfDaten.ZBFaelligkeitNr = 1;
                skontoPrfDaten.ZBFaelligkeitTage = (int)zahlbed.RechDatumF1;
                skontoPrfDaten.ZBSkonto1Tag = zahlbed.Skonto1TagF1 ?? 0;
                skontoPrfDaten.ZBSkonto1Monat = (byte)zahlbed.Skonto1MonatF1;
                skontoPrfDaten.ZBSkonto2Tag = zahlbed.Skonto2TagF1 ?? 0;
                skontoPrfDaten.ZBSkonto2Monat = (byte)zahlbed.Skonto2MonatF1;
                skontoPrfDaten.ZBNettoTag = zahlbed.FaelligTagF1 ?? 0;
                skontoPrfDaten.ZBNettoMonat = (byte)zahlbed.FaelligMonatF1;

            }
            else if (zahlbed.RechDatumF2.HasValue && intday <= zahlbed.RechDatumF2)
            {
                skontoPrfDaten.ZBFaelligkeitNr = 2;
                skontoPrfDaten.ZBFaelligkeitTage = (int)zahlbed.RechDatumF2;
                skontoPrfDaten.ZBSkonto1Tag = zahlbed.Skonto1TagF2 ?? 0;
                skontoPrfDaten.ZBSkonto1Monat = (byte)zahlbed.Skonto1MonatF2;
                skontoPrfDaten.ZBSkonto2Tag = zahlbed.Skonto2TagF2 ?? 0;
                skontoPrfDaten.ZBSkonto2Monat = (byte)zahlbed.Skonto2MonatF2;
                skontoPrfDaten.ZBNettoTag = zahlbed.FaelligTagF2 ?? 0;
                skontoPrfDaten.ZBNettoMonat = (byte)zahlbed.FaelligMonatF2;
            }
            else if (zahlbed.RechDatumF3.HasValue && intday <= zahlbed.RechDatumF3)
            {
                skontoPrfDaten.ZBFaelligkeitNr = 3;
                skontoPrfDaten.ZBFaelligkeitTage = (int)zahlbed.RechDatumF3;
                skontoPrfDaten.ZBSkonto1Tag = zahlbed.Skonto1TagF3 ?? 0;
                skontoPrfDaten.ZBSkonto1Monat = (byte)zahlbed.Skonto1MonatF3;
                skontoPrfDaten.ZBSkonto2Tag = zahlbed.Skonto2TagF3 ?? 0;
                skontoPrfDaten.ZBSkonto2Monat = (byte)zahlbed.Skonto2MonatF3;
                skontoPrfDaten.ZBNettoTag = zahlbed.FaelligTagF3 ?? 0;
                skontoPrfDaten.ZBNettoMonat = (byte)zahlbed.FaelligMonatF3;
            }
            else
            {
                // A day beyond all brackets moves to the following month and reuses the first
                // bracket's values, marked as bracket 4.
                var newrechDatum = rechndatum.AddMonths(1);

                intyear = newrechDatum.Year;
                inmonth = newrechDatum.Month;
                maxzahl = DateTime.DaysInMonth(intyear, inmonth);
                skontoPrfDaten.ZBFaelligkeitNr = 4;
                skontoPrfDaten.ZBFaelligkeitTage = (int)zahlbed.RechDatumF1; 
                skontoPrfDaten.ZBSkonto1Tag = zahlbed.Skonto1TagF1 ?? 0; 
                skontoPrfDaten.ZBSkonto1Monat = (byte)zahlbed.Skonto1MonatF1; 
                skontoPrfDaten.ZBSkonto2Tag = zahlbed.Skonto2TagF1 ?? 0; 
                skontoPrfDaten.ZBSkonto2Monat = (byte)zahlbed.Skonto2MonatF1;
                skontoPrfDaten.ZBNettoTag = zahlbed.FaelligTagF1 ?? 0; 
                skontoPrfDaten.ZBNettoMonat = (byte)zahlbed.FaelligMonatF1;
            }
            
            // Datum in einer Faelligkeit gueltigkeit
            intday =  skontoPrfDaten.ZBFaelligkeitTage > maxzahl ? maxzahl : skontoPrfDaten.ZBFaelligkeitTage;
            // The reference date for the discount deadlines is the bracket day in the chosen
            // month, clamped to its length. Example: a limit of 31 in a month of 30 days gives the
            // 30th.
            skontoPrfDaten.ZBRechdat = new DateTime(intyear, inmonth, intday);
            skontoPrfDaten.ZBSkonto1Proz = zahlbed.Skonto1Proz;
            skontoPrfDaten.ZBSkonto2Proz = zahlbed.Skonto2Proz;

            // Month offsets 0 to 2 get their text; other values leave the text empty.
            if (skontoPrfDaten.ZBSkonto1Monat < al_Monatsauswahl_Size)
            {
                skontoPrfDaten.ZBSkonto1MonatTxt = al_Monatsauswahl_Texte[skontoPrfDaten.ZBSkonto1Monat];
            }
            if (skontoPrfDaten.ZBSkonto2Monat < al_Monatsauswahl_Size)
            {
                skontoPrfDaten.ZBSkonto2MonatTxt = al_Monatsauswahl_Texte[skontoPrfDaten.ZBSkonto2Monat];
            }
            if (skontoPrfDaten.ZBNettoMonat < al_Monatsauswahl_Size)
            {
                skontoPrfDaten.ZBNettoMonatTxt = al_Monatsauswahl_Texte[skontoPrfDaten.ZBNettoMonat];
            }
        
        }

        // "Skontopruefung/SetZahlungsbedingungNachTagen/ZahlungsbeingungJ/Zahlungsbedingungsart"

        // 2 =>TAGEsmodus: Bei Eingabe des Zahlungsdatums ist diese Tagesdifferenz ausschlaggebend fuer die Faelligkeitskategorie
        private static void SetZahlungsbedingungNachTagen(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IZahlungsbedingung zahlbed, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // For day-based terms the Tag fields hold day counts after the invoice, not days of
            // the month. IsSkontoErlaubtNeueZahlartTage compares them with ZahlZeitInTagen.
            skontoPrfDaten.ZBSkonto1Proz = zahlbed.Skonto1Proz;
            skontoPrfDaten.ZBSkonto1Tag = (int)zahlbed.Skonto1Tage;
            skontoPrfDaten.ZBSkonto2Proz = zahlbed.Skonto2Proz;
            skontoPrfDaten.ZBSkonto2Tag = (int)zahlbed.Skonto2Tage;
            skontoPrfDaten.ZBNettoTag = (int)zahlbed.FaelligTage;
        }
        
        // "Skontopruefung/SetZahlungsartKreditor/ZahlungsartFix/Zahlungsbedingungsart"
        private static void SetZahlungsartKreditor(Int16 zahlbednr, Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten oposMpd, Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IGeschaeftspartner geschPartner, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // Old-style payment method 1 to 5. The partner's slot values are used when they are
            // non-zero; otherwise the client slot is used, with a missing client percentage read
            // as 0.
            skontoPrfDaten.KzZahlungsart = c_kzZahlart_Alt;
            switch (zahlbednr)
            {
                case 1:
                    // Either a percentage or a day count on the partner is enough to take the
                    // partner's slot over the client slot.
                    if (geschPartner.Zahlart1Skonto != 0 || geschPartner.Zahlart1Tage != 0)
                    {
                        skontoPrfDaten.GueltigSkontoProz = geschPartner.Zahlart1Skonto;
                        skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.Zahlart1Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                    }
                    else
                    {
                        skontoPrfDaten.GueltigSkontoProz = oposMpd.Zahlart1Skonto ?? 0; 
                        skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.Zahlart1Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                    }
                    break;
                case 2:
                    if (geschPartner.Zahlart2Skonto != 0 || geschPartner.Zahlart2Tage != 0)
                    {
                        skontoPrfDaten.GueltigSkontoProz = geschPartner.Zahlart2Skonto;
                        skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.Zahlart2Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                    }
                    else
                    {
                        skontoPrfDaten.GueltigSkontoProz = oposMpd.Zahlart2Skonto ?? 0; 
                        skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.Zahlart2Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                    }
                    break;
                case 3:
                    // Slot 3 never allows a percentage, only gross days. Because a zero deduction
                    // is reported earlier in SetBlockPruefergebnis, any actual deduction under
                    // slot 3 fails.
                    if (geschPartner.Zahlart3TageBrutto != 0)
                    {
                        skontoPrfDaten.GueltigSkontoProz = 0;
                        skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.Zahlart3TageBrutto;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                    }
                    else
                    {
                        skontoPrfDaten.GueltigSkontoProz = 0;
                        skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.Zahlart3TageBrutto;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                    }
                    break;
                case 4:
                    if (geschPartner.Zahlart4Skonto != 0 || geschPartner.Zahlart4Tage != 0)
                    {
                        skontoPrfDaten.GueltigSkontoProz = geschPartner.Zahlart4Skonto;
                        skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.Zahlart4Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                    }
                    else
                    {
                        skontoPrfDaten.GueltigSkontoProz = oposMpd.Zahlart4Skonto ?? 0; 
                        skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.Zahlart4Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                    }
                    break;
                case 5:
                    if (geschPartner.Zahlart5Skonto != 0 || geschPartner.Zahlart5Tage != 0)
                    {
                        skontoPrfDaten.GueltigSkontoProz = geschPartner.Zahlart5Skonto;
                        skontoPrfDaten.GueltigSkontoTage = (int)geschPartner.Zahlart5Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_DEBKRED;
                    }
                    else
                    {
                        skontoPrfDaten.GueltigSkontoProz = oposMpd.Zahlart5Skonto ?? 0; 
                        skontoPrfDaten.GueltigSkontoTage = (int)oposMpd.Zahlart5Tage;
                        skontoPrfDaten.HerkunftGueltigeZB = HerkunftZB.HERKUNFT_MADMPD;
                    }
                    break;
            }
        }
        
        private Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten HoleOposMpd()
        {
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendaten oposMpd = null;
            
            // Reads the OPOS group of the client data.
            IMdtDatenServiceParams pl = mdtDatenService.GetServiceParams();
            pl.DataGroup = MdtDataGroup.Opos;
            Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList ML = mdtDatenService.GetData<Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IOposMandantendatenList>(this.context, pl).Value;
            
            // Always returns an object: the first record found, or an empty one, so the
            // payment-terms search can read its properties without null checks.
            if (ML != null && ML.Count > 0)
            {
                oposMpd = ML[0];
            }
            else
            {
                oposMpd = new Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.OposMandantendaten();
            }
            
            return oposMpd;
        }
        
        // OpWerte -> Block3 Pruefungsergebnis ("Skontopruefung/BlockSkontoerlaubnisjn")
        private static void SetBlockPruefergebnis(OposWerte oposWerte, ref Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            bool ende = false;
            
            do
            {
                // Für KZ=1 : kein Skonto abgezogen
                if ((decimal)skontoPrfDaten.Skontoprozent == 0)
                {
                    // Checked first, so a payment without a discount is accepted with code 1 even
                    // when the invoice dates or terms are ambiguous.
                    skontoPrfDaten.KzSkontoErlaubt = 1;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_KeinSkonto;
                    return;
                }
                // Für KZ=2 : |Skontoberechtigung verweigert! Fehlerhafter Zustand: Prozentsatz nicht errechenbar.| 
                if ((decimal)skontoPrfDaten.Skontoprozent == c_maxSkontoprozentsatz) 
                {
                    // Both an uncomputable percentage and one capped at the maximum land here,
                    // because they hold the same value.
                    skontoPrfDaten.KzSkontoErlaubt = 2;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_ProzUngueltig;
                    return;
                }
                // Für KZ=4 : |Skontoberechtigung nicht prüfbar|, mehrere Rechnungsdatumseinträge
                if (skontoPrfDaten.KzMehrDatuemerZuRechnung == "J") 
                {
                    // The two "J" flags come from the ambiguity found among the invoice items in
                    // HoleOposwerte; mixed dates win over mixed terms.
                    skontoPrfDaten.KzSkontoErlaubt = 4;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_MehrDatuemer;
                    return;
                }
                // Für KZ=4 : |Skontoberechtigung nicht prüfbar|, mehrere Zahlungsbedingungen
                if (skontoPrfDaten.KzMehrZahlungsartenZuRechnung == "J") 
                {
                    skontoPrfDaten.KzSkontoErlaubt = 4;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_MehrZahlarten;
                    return;
                }
                // Für KZ=2 : |Skontoabzug nicht erlaubt: Fälligkeitdatum in Feld2 eingegeben|
                if (oposWerte.m_FirstEingFDatum != DateTime.MinValue)
                {
                    // Any date parsed from the reference item's second document field forbids the
                    // deduction, whatever the payment terms say.
                    skontoPrfDaten.KzSkontoErlaubt = 2;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_Nettofaelligkeit;
                    return;
                }
                // Für KZ=1 : |Skontoberechtigung nicht prüfbar|, keine gueltige Zahlungsbedingung
                if (skontoPrfDaten.KzZahlungsart == c_kzZahlart_Ungueltig)
                {
                    // Without resolved payment terms the deduction is not judged, and the record
                    // keeps code 1 with the "cannot be checked" text.
                    skontoPrfDaten.KzSkontoErlaubt = 1;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_KeineZBStammdaten;
                    return;
                }
                // Für KZ=4 : |Skontoberechtigung nicht prüfbar, kein gültiges Zahlungsdatum eingegeben | 
                if (skontoPrfDaten.ZahlDat == DateTime.MinValue)
                {
                    // Reached only with terms present; the day count is also -1 in this case, so
                    // the type-specific checks are skipped.
                    skontoPrfDaten.KzSkontoErlaubt = 4;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_ZahldatumFehlt;
                    return;
                }
                bool erlaubt = false;
                // The payment type set by the payment-terms block selects the rule; percentage and
                // days or dates must all stay within the limits.
                switch (skontoPrfDaten.KzZahlungsart)
                {
                    case c_kzZahlart_Alt:
                        erlaubt = IsSkontoErlaubtAlteZahlart(skontoPrfDaten);
                        break;
                    case c_kzZahlart_neu_Tage:
                        erlaubt = IsSkontoErlaubtNeueZahlartTage(skontoPrfDaten);
                        break;
                    case c_kzZahlart_neu_Datum:
                        erlaubt = IsSkontoErlaubtNeueZahlartDatum(skontoPrfDaten);
                        break;
                    default:
                        erlaubt = false;
                        break;
                }
                // Für KZ=3 : Skontoabzug im Rahmen der Zahlungsbedingung
                // Für KZ=2 : |Skontoabzug nicht erlaubt: Zahlungstag oder Skontoprozent ausserhalb der Zahlungsbedingung| 
                if (erlaubt)
                {
                    // Code 3 means allowed and code 2 means the deduction exceeds the terms.
                    skontoPrfDaten.KzSkontoErlaubt = 3;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_Erlaubt;
                }
                else
                {
                    skontoPrfDaten.KzSkontoErlaubt = 2;
                    skontoPrfDaten.ErgebnisText = c_Ergebnistext_ZuGross;
                }
            } while (ende == true); 
        }



        private static bool IsSkontoErlaubtAlteZahlart(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // Both the percentage and the delay must be within the allowed values. Example: 2.00
            // percent after 14 days against 3 percent within 10 days fails. A delay of -1 (payment
            // before the invoice) always passes the day test.
            if ((decimal)skontoPrfDaten.Skontoprozent <= (decimal)skontoPrfDaten.GueltigSkontoProz &&
                skontoPrfDaten.ZahlZeitInTagen <= skontoPrfDaten.GueltigSkontoTage)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static bool IsSkontoErlaubtNeueZahlartTage(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // The first tier decides whenever the delay falls inside it: a percentage too high for
            // tier 1 fails without trying tier 2. Example: tiers of 10 days at 3 percent and 30
            // days at 2 percent accept 2 percent on day 14 but reject 3.5 percent on day 5.
            if (skontoPrfDaten.ZahlZeitInTagen <= skontoPrfDaten.ZBSkonto1Tag)
            {
                if ((decimal)skontoPrfDaten.Skontoprozent <= (decimal)skontoPrfDaten.ZBSkonto1Proz)
                {
                    return true;
                }
                return false;
            }
            // A delay beyond both tiers, or a second tier of 0 days, means no discount is allowed
            // at all.
            if (skontoPrfDaten.ZahlZeitInTagen <= skontoPrfDaten.ZBSkonto2Tag)
            {
                if ((decimal)skontoPrfDaten.Skontoprozent <= (decimal)skontoPrfDaten.ZBSkonto2Proz)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        private static bool IsSkontoErlaubtNeueZahlartDatum(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.SiSkontopruefung skontoPrfDaten)
        {
            // A tier with day 0 is skipped. Otherwise its deadline is built from ZBRechdat with
            // the tier's day and month offset, and a payment on the deadline itself still counts
            // as in time.
            if (skontoPrfDaten.ZBSkonto1Tag != 0 &&
                skontoPrfDaten.ZahlDat <= GetSkontodatum(skontoPrfDaten.ZBRechdat, skontoPrfDaten.ZBSkonto1Tag, skontoPrfDaten.ZBSkonto1Monat))
            {
                if ((decimal)skontoPrfDaten.Skontoprozent <= (decimal)skontoPrfDaten.ZBSkonto1Proz)
                {
                    return true;
                }
                return false;
            }
            // Reached only when the first tier is unused or already expired; the second tier then
            // follows the same rule.
            if (skontoPrfDaten.ZBSkonto2Tag != 0 &&
                skontoPrfDaten.ZahlDat <= GetSkontodatum(skontoPrfDaten.ZBRechdat, skontoPrfDaten.ZBSkonto2Tag, skontoPrfDaten.ZBSkonto2Monat))
            {
                if ((decimal)skontoPrfDaten.Skontoprozent <= (decimal)skontoPrfDaten.ZBSkonto2Proz)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        // "Skontopruefung/GetSkontodatum": erhält ein Datum (Faelligkeitsdatum) und einen Monatswert(m) und einen Tagwert(t), Ausgabe:das Skontodatum
        private static DateTime GetSkontodatum(DateTime faelligDatum, int skontoTag, byte skontoMonat)
        {
            DateTime skontoDatum;

            // Offsets 1 and 2 move forward by months; 0 and any unknown value keep the month of
            // the reference date.
            switch (skontoMonat)
            {
                case c_uebernaechsterMonat:
                    skontoDatum = faelligDatum.AddMonths(2);
                    break;
                case c_naechsterMonat:
                    skontoDatum = faelligDatum.AddMonths(1);
                    break;
                case c_aktuellerMonat:
                default: 
                    skontoDatum = faelligDatum;
                    break;
            }
            // The day is clamped to the target month's length. Example: day 31 with an offset into
            // a month of 30 days gives the 30th.
            int letzterDesNeuenMoants = DateTime.DaysInMonth(skontoDatum.Year, skontoDatum.Month);
            int skTag = (skontoTag > letzterDesNeuenMoants ? letzterDesNeuenMoants : skontoTag);
            
            return new DateTime(skontoDatum.Year, skontoDatum.Month, skTag);
        }

        public void Dispose()
        {
          // Reading the property here loads the payment-terms list if it was never used, so
          // disposing can trigger a service call.
          if (ZahlbedList != null)
          {
              ((Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.ZahlungsbedingungList)ZahlbedList).Dispose();
          }
        }


        #endregion
    }
        #endregion

}
