/*
 * Decides whether bookkeeping setup actions are allowed: adding or removing a type-4 account
 * function, adding a second-factor (F2) info, setting up a foreign-currency account, and whether a
 * voucher date fits the fiscal year and posting period. Each check reads master data through
 * IBuchungsstammdatenService and posting data through IBuchungsbewegungsdatenService; the date
 * check also reads general client data from IMdtDatenService, and the currency check asks
 * IReferenztabellenInformationService about counter accounts. The checks share no state beyond
 * these services, so they can run in any order. Unsupported or inconsistent input is rejected by
 * throwing BuchenException through ThrowExceptionIf instead of returning false, and only the
 * voucher-date check writes into the error container.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Created fresh for every call by BuchungsanalyseService; all four service references are
    /// required and checked in the constructor.
    /// </summary>
    internal class BuchungsanalyseBusinessObject
    {
        #region f2-Info
        //Constante für f2-Typ in BR_FKTSTAMM
        private const Int16 F2InfoKeine = 0;
        /// <summary>
        /// Values of Faktor2Typ as read from the function master data; IsFaktor2AnlageMoeglich
        /// compares the stored type against F2InfoIndividuell.
        /// </summary>
        private const Int16 F2InfoIndividuell = 1;
        private const Int16 F2InfoAutomLawi = 2;
        private const Int16 F2InfoAutomKfz = 3;
        private const Int16 F2InfoAutomPausch = 4;
        #endregion

        //Dependencies
        private IMdtDatenService mdtDatenService;                         // Abhängigkeiten Mandantenstammdaten
        /// <summary>
        /// Used only by IsWaehrungsdifferenz to read the purpose reference of a counter account.
        /// </summary>
        private IReferenztabellenInformationService refTabInfoService;    // Abhängikeiten ReferenztabellenInformation
        /// <summary>
        /// Master-data access: account functions, function master data, main functions of accounts,
        /// foreign-currency flags and F2 membership.
        /// </summary>
        private IBuchungsstammdatenService buchungsstammService;
        /// <summary>
        /// Posting-data access: whether postings exist for a function or an account range, and the
        /// posting infos read for a foreign-currency account.
        /// </summary>
        private IBuchungsbewegungsdatenService buchungsbewegService;

        //--- Constructor --------------------------------------------------------------
        public BuchungsanalyseBusinessObject(
            IMdtDatenService mdtDatenService,
            IReferenztabellenInformationService refTabInfoService,
            IBuchungsstammdatenService buchungsstammService, 
            IBuchungsbewegungsdatenService buchungsbewegService)
        {
            // A null dependency throws here, inside the calling service method's try block, so it
            // surfaces as a traced failure rather than as a null reference later in a check.
            Guard.ArgumentNotNull(mdtDatenService, "BuchungsbewegungsdatenBusinessObject.mdtDatenService");
            Guard.ArgumentNotNull(refTabInfoService, "BuchungsbewegungsdatenBusinessObject.refTabInfoService");
            Guard.ArgumentNotNull(buchungsstammService, "BuchungsbewegungsdatenBusinessObject.buchungsstammService");
            Guard.ArgumentNotNull(buchungsbewegService, "BuchungsbewegungsdatenBusinessObject.buchungsbewegService");
       
            this.mdtDatenService = mdtDatenService;
            this.refTabInfoService = refTabInfoService;
            this.buchungsstammService = buchungsstammService;
            this.buchungsbewegService = buchungsbewegService;
        }

        //--- IsFibuFunktionsanlageMoeglich -------------------------------------------------
        /// <summary>
        /// Prüft, ob eine FIBU-Funktion angelegt werden kann. 
        /// Dabei werden hauptfktTyp (Allgemeine Funktionen), HFktNr, Kontonr von Kontonr nach Kontonr bis geprüft
        /// <b>Testfälle (pro Funktion):</b>
        /// <list type="bullet">
        /// <description>- MANDANT BMJ</description>
        /// <description>- MANDANT NICHT BMJ</description>
        /// <description>- Suchkriterium für relevante Datensätze vorhanden</description>
        /// <description>- 1 relevanter Datensatz vorhanden</description>
        /// <description>- n relevante Datensätze vorhanden</description>
        /// <description>- Suchkriterium für relevante Datensätze NICHT vorhanden</description>
        /// <description>- Parameter vollständig</description>
        /// <description>- Parameter nicht vollständig</description>
        /// <description>- 1 nicht relevanter Datensatz vorhanden</description>
        /// <description>- n nicht relevante Datensätze vorhanden</description>
        /// <description>- RelevanteDatensätze = nicht relevante und relevante Datensätze vorhanden (1 relevanter und 1 nicht relevanter Datensatz)</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Parameter mit Funktion, Konto-Id</param>
        /// <param name="errorcontainer">Fehlercontainer</param>
        /// <returns>ist eine Funktionsanlage möglich?</returns>          
        internal bool IsFibuFunktionsanlageMoeglich(Context context, BaFibuFunktionParam param, IValidationResultCollection errorcontainer)
        {
            // Diese Funktion ist nur für die FIBU implementiert
            // Andere Funktionen (soweit möglich) analog implementiert

            bool result = false;
            // Only main function type 4 is handled; any other type falls to the else branch and
            // throws.
            if (param.HauptfktTyp == 4)
            {
                // Both guards throw instead of returning false: the range must be a single account
                // (KontonrVon equal to KontonrBis) and context.IsMandantBmj must be true.
                ThrowExceptionIf(param.KontonrVon != param.KontonrBis, "Sammelfunktion nur auf Einzelkonten anlegbar");
                ThrowExceptionIf(!context.IsMandantBmj, "Nur individuelle Funktionsanlage möglich");

                // Starts as allowed only when no postings exist for this function (type, number,
                // FE); with postings the account functions are never read and false is returned.
                result = !this.buchungsbewegService.ExistKtobewegZumFibuSachverhalt(context,
                    new BbFibuSachverhaltParam(param.HauptfktTyp, param.HauptfktNr, param.HauptfktErg)).Value;
                if (result)
                {
                    BsKontenListeParam kontonrParam = new BsKontenListeParam();
                    kontonrParam.Kontonummernliste.Add(param.KontonrVon);
                    // Reads the functions already set on the single account KontonrVon; an empty
                    // list skips both branches and leaves result true.
                    IKrwTmpKtoFktList ktoFktList = this.buchungsstammService.GetKontofunktion(context, kontonrParam).Value;

                    int count = ktoFktList.Count;
                    if (count > 0)
                    {
                        // Konto hat Funktionen
                        // -> Alle vorhandenen Funktionen müssen (hauptfktTyp + hauptfktNr = Sammelfunktion, hlsInplsList[0].FE = 0) 
                        //    oder (hauptfktTyp + hauptfktNr + hauptfktErg = individuelle Funktion, hlsInplsList[0].FE = 1..n) 
                        //    oder (SkiKtoFkt = "S-Konto") sein 
                        if (ktoFktList[0].HFTyp == param.HauptfktTyp && ktoFktList[0].HFNr == param.HauptfktNr) // Fall: eine Sammelfunktion + durchzuführende Sammelfunktion
                        {
                            // Sammelfunktion darf nicht vorhanden sein
                            for (int i = 0; result && i < count; i++)
                            {
                                // Rejects when any listed function carries the requested FE.
                                // Example: a request (4, 12, FE 5) against entries with FE 0 and
                                // FE 5 turns false at the second entry, against FE 0 and FE 3 it
                                // stays true. Only the first entry chose this branch, so later
                                // entries are compared on FE alone, whatever their type or number.
                                if (ktoFktList[i].FE == param.HauptfktErg)
                                {
                                    result = false;
                                }
                            }
                        }
                        else // Fall: individuelle Funktionen
                        {
                            // durchzuführende Funktion muss Individualfunktion sein 
                            // Es darf keine S-Konto-Funktion auf dem Konto vorhanden sein
                            result = !this.buchungsbewegService.ExistKtobewegZumKontenbereich(
                                context, new BbKontenbereichParam(param.KontonrVon, param.KontonrBis)).Value;

                            // The loop only runs while result is still true, so a false from the
                            // posting check for the account range just above ends it at once. Any
                            // existing type-4 function then fails the request when its FE is 0,
                            // its SkiKtoFkt is not "I", or the account holds more than one
                            // function; because count > 1 is part of the test, a type-4 entry
                            // passes only as the account's sole function. Example: one entry (type
                            // 4, FE 3, "I") keeps true, two entries of which one is type 4 give
                            // false.
                            for (int i = 0; result && i < count; i++)
                            {
                                if (ktoFktList[i].HFTyp == 4) // individuelle Funktion
                                {
                                    if (ktoFktList[i].FE == 0 || ktoFktList[i].SkiKtoFkt != "I" || count > 1)
                                    {
                                        // S-Konto-Funktion
                                        result = false;
                                    }
                                }
                            }
                        }
                    } // Konto hat keine Funktionen -> alles ok
                }
            }
            else
            {
                // von der Oberfläche sind an dieser Stelle noch Funktionen aus spalte.2 möglich -> Implementierung nach Definition
                ThrowExceptionIf(true, "HfTyp=" + param.HauptfktTyp.ToString(System.Globalization.CultureInfo.CurrentCulture) + " not implemented");
            }
            // True only if every check above left the initial value unchanged; with no account
            // functions that is just the absence of postings for the function.
            return result;
        }

        //--- IsFibuFunktionsloeschungMoeglich ----------------------------------------------
        /// <summary>
        /// Prüft, ob eine FIBU-Funktion gelöscht werden kann. 
        /// Dabei werden hauptfktTyp (Allgemeine Funktionen), HFktNr, Kontonr von Kontonr nach Kontonr bis geprüft
        /// <b>Testfälle (pro Funktion)</b>
        /// <list type="bullet">
        /// <description>- DKR-Mandant</description>
        /// <description>- Suchkriterium für relevante Datensätze vorhanden</description>
        /// <description>- 1 relevanter Datensatz vorhanden</description>
        /// <description>- n relevante Datensätze vorhanden</description>
        /// <description>- Suchkriterium für relevante Datensätze NICHT vorhanden</description>
        /// <description>- Parameter vollständig</description>
        /// <description>- Parameter nicht vollständig</description>
        /// <description>- 1 nicht relevanter Datensatz vorhanden</description>
        /// <description>- n nicht relevante Datensätze vorhanden</description>
        /// <description>- RelevanteDatensätze = nicht relevante und relevante Datensätze vorhanden (1 relevanter und 1 nicht relevanter Datensatz)</description>
        /// <description>- NichtRelevanteDatensätze und FibuSachverhaltMitKontobewegungen</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Parameter mit Funktion, Konto-Id</param>
        /// <param name="errorcontainer">Fehlercontainer</param>
        /// <returns>ist eine Funktionslöschung möglich?</returns>          
        internal bool IsFibuFunktionsloeschungMoeglich(Context context, BaFibuFunktionParam param, IValidationResultCollection errorcontainer)
        {
            // Diese Funktion ist nur für die FIBU implementiert
            // Andere Funktionen (soweit möglich) analog implementiert

            bool result = false;
            // As with creation, only type 4 is handled, and the same single-account and
            // IsMandantBmj guards throw.
            if (param.HauptfktTyp == 4)
            {
                ThrowExceptionIf(param.KontonrVon != param.KontonrBis, "Sammelfunktion nur für Einzelkonten löschbar");
                ThrowExceptionIf(!context.IsMandantBmj, "Nur individuelle Funktionslöschung möglich");

                // Postings for the function (type, number, FE) block deletion outright: the body
                // is skipped and result stays false.
                if (!this.buchungsbewegService.ExistKtobewegZumFibuSachverhalt(context,
                    new BbFibuSachverhaltParam(param.HauptfktTyp, param.HauptfktNr, param.HauptfktErg)).Value)
                {
                    BsKontenListeParam kontonrParam = new BsKontenListeParam();
                    kontonrParam.Kontonummernliste.Add(param.KontonrVon);
                    IKrwTmpKtoFktList ktoFktList = this.buchungsstammService.GetKontofunktion(context, kontonrParam).Value;

                    int count = ktoFktList.Count;
                    // Deletion is allowed only if the account holds an exact match: same type,
                    // number and FE with SkiKtoFkt "I". The loop ends at the first match; an empty
                    // list or no match returns false. Example: a request (4, 12, FE 5) is allowed
                    // by an entry (4, 12, 5, "I") but not by (4, 12, 0, "I") or by (4, 12, 5) with
                    // any other SkiKtoFkt.
                    for (int i = 0; !result && i < count; i++)
                    {
                        if (ktoFktList[i].HFTyp == param.HauptfktTyp && ktoFktList[i].HFNr == param.HauptfktNr &&
                            ktoFktList[i].FE == param.HauptfktErg && ktoFktList[i].SkiKtoFkt == "I")
                        {
                            result = true;
                        }
                    }
                    // Beim Löschen einer individuellen Funktion prüft RWC, ob mindestens eine identische individuelle Funktion auf dem Konto vorhanden ist.
                    // Dies kann hier nicht implementiert werden,  da die Oberfläche und damit hier nicht die FE-Nummer der durchzuführenden 
                    // IndividualFktNr übergeben wird (z.B. wird bei Offene-Posten-Kto = Zielumbuchung angeklickt müssen andere Individuelle Funktionen 
                    // auf dem Konto vorhanden sein, bei Offene-Posten-Kto = Individuelle Zahlungsbedingungen nicht)
                }
            }
            else
            {
                // von der Oberfläche sind an dieser Stelle noch Funktionen aus spalte.2 möglich -> Implementierung nach Definition
                ThrowExceptionIf(true, "HfTyp=" + param.HauptfktTyp.ToString(System.Globalization.CultureInfo.CurrentCulture) + " not implemented");
            }
            return result;
        }

        //--- IsFaktor2AnlageMoeglich -----------------------------------------------------------
        /// <summary>
        /// Prüft, ob eine F2-Info angelegt werden kann.
        /// <b>Testfälle</b>
        /// <list type="bullet">
        /// <description>- f2-Typ bisher auf Individuell oder nicht gesettz</description>
        /// <description>- Kontonr1 auf Fremdwaehrunskonto</description>
        /// <description>- Kontonr2 auf Fremdwaehrunskonto</description>
        /// <description>- alle Werte aus f2-Tab auf 0 oder noEntryValue</description>
        /// <description>- f2-Typ bisher ungleich Individuell, aber f2-Tab nicht 0 oder noEntryValue</description>
        /// <description>- HauptfunktionsNr = 0 oder noEntryValue</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Prüfparameter: Funktion, Faktor 2-Prozentsatz und die beiden Konten für die Faktor 2-Information</param>
        /// <param name="errorcontainer">Fehlercontainer</param>
        /// <returns>true, wenn Anlage möglich</returns>
        internal bool IsFaktor2AnlageMoeglich(Context context, BaFaktor2InfoParam param, IValidationResultCollection errorcontainer)
        {
            // wenn F2-Typ bisher Individuell ist, dann prüfen ob Konten in F2 im Leitsystem gelten
            // für Individuell und F2-Prozent muss gelten: alle Werte rechts vom F2-Tab dürfen nur 0 oder noEntryValue sein.

            bool ret = false;

            // Info bzgl. F2-Typ aus Funktionsstammdaten holen.
            FunktionsstammdatenList funktionsstamm =
                this.buchungsstammService.GetFunktionsstammdaten(context,
                    new BsFunktionParam(param.HauptfktTyp, param.HauptfktNr, param.HauptfktErg)).Value;
            // No function master data for (type, number, FE) leaves ret false, so the F2 info is
            // refused.
            if (funktionsstamm.Count > 0)
            {
                // Only the first master-data row is consulted.
                if (funktionsstamm[0].Faktor2Typ == F2InfoIndividuell)
                {
                    // For an individual F2 type a positive percentage is required; zero or a
                    // negative value leaves ret false even when both accounts would pass.
                    if (param.Faktor2Prozent > 0)
                    {
                        // muss gelten: Kontonr1 und Kontonr2 dürfen nicht auf Fremdwährungskonten liegen
                        BsKontenListeParam kontonrParam = new BsKontenListeParam();
                        // Both F2 accounts go into one request, so a foreign-currency flag on
                        // either of them refuses the F2 info.
                        kontonrParam.Kontonummernliste.Add(param.Faktor2Konto1);
                        kontonrParam.Kontonummernliste.Add(param.Faktor2Konto2);
                        ret = !this.buchungsstammService.IsKontoMitFremdwaehrung(context, kontonrParam).Value;
                    }
                }
                else
                {
                    // F2-Typ muss "keine Faktor2-Information" sein; auf BR_FE darf nichts erfaßt sein (0 oder noEntryValue)
                    if (param.Faktor2Prozent == 0 && param.Faktor2Konto1 == 0 && param.Faktor2Konto2 == 0)
                    {
                        // Any other F2 type accepts only an empty F2 tab: percentage and both
                        // account numbers must all be 0. Example: percentage 0 with Faktor2Konto1
                        // set still gives false.
                        ret = true;
                    }
                }
            }
            return ret;
        }

        //--- IsFremdwaehrungskontoanlageMoeglich -----------------------------------------------
        /// <summary>
        /// Prüft, ob ein fremdwährungs-Konto angelegt werden kann.
        /// <b>Testfälle</b>
        /// <list type="bullet">
        /// <description>- Konto ist Fremdwaehrungskonto</description>
        /// <description>- Konto ist keines</description>
        /// </list>
        /// </summary>
        /// <param name="param">Prüfparameter: Kontonummer, Fremdwaehrung</param>
        /// <param name="errorcontainer">Fehlercontainer</param>
        /// <returns>true, wenn Konto angelegt werden kann</returns>
        internal bool IsFremdwaehrungskontoanlageMoeglich(Context context, BaFremdwKontoParam param, IValidationResultCollection errorcontainer)
        {
            // Starts false, so an account without main function (3, 10) is refused without any
            // further checks.
            bool ret = false;

            // prüfe ob bereits ein Konto mit angegebener Nummer existiert.
            BsKontoMitHptfktParam kontonrHptfktParam = new BsKontoMitHptfktParam();
            kontonrHptfktParam.Kontonummernliste.Add(param.Kontonr);
            kontonrHptfktParam.Hauptfunktionenliste.Add(new BsHauptfunktion(3, 10));    // 10 == Fremdwaehrungskonto
            if (this.buchungsstammService.IsKontoMitHauptfunktion(context, kontonrHptfktParam).Value)
            {
                ret = true;

                // zur Integrität zwischen Konto und Funktion: Prüfe ob bereits Buchungen mit anderer fremd-WKZ auf dem Konto vorhanden sind
                IList<KtobewegFwGktoinfo> fwGktoinfos = 
                    this.buchungsbewegService.GetKtobewegFwGktoinfoMitAbwWkz(
                        context, new BbFremdwKontoParam(param.Kontonr, param.FremdWkz)).Value;
                // Each posting info returned for the account and FremdWkz must be in
                // context.Basiswaehrung and must book against a counter account for which
                // IsWaehrungsdifferenz or IsSaldovortrag holds. Because && binds tighter than ||,
                // the test reads Waehrung != Basiswaehrung || (neither of those two). The first
                // failing info sets ret false and ends the loop; an empty list passes straight on
                // to the F2 check.
                foreach (KtobewegFwGktoinfo info in fwGktoinfos)
                {
                    if (info.Waehrung != context.Basiswaehrung ||
                        !IsWaehrungsdifferenz(context, info.Gegenkontonummer) && !IsSaldovortrag(info.GegenkontoHfktTyp, info.GegenkontoHfktNr))
                    {
                        ret = false;
                        break;
                    }
                }

                // prüfe ob Konto in spalte.2 ist.
                if (ret)
                {
                    // Only reached while ret is still true: an account already used in an F2 info
                    // is refused.
                    ret = !this.buchungsstammService.IsKontoInFaktor2Info(context, new BsKontoParam(param.Kontonr)).Value;
                }

            }

            return ret;
        }

        //--- IsBelegdatumImStapelErlaubt -------------------------------------------------------
        /// <summary>
        /// Prüft, ob im aktuellen Kontext der Gültigkeitsbereich des Belegdatums stimmt
        /// </summary>
        /// <param name="context">der aktuellen Kontext.</param>
        /// <param name="param">Prüfparameter: der Belegsatz und die letztes Buchung.</param>
        /// <param name="errorcontainer">Fehlercontainer</param>
        /// <returns>true, wenn Gültigkeitsbereich für angegebenes Datum OK</returns>
        internal bool IsBelegdatumImStapelErlaubt(Context context, BaBelegdatumParam param,    IValidationResultCollection errorcontainer)
        {
            // Beleg and Belegsatz are both read below, so either being null throws BuchenException
            // instead of producing a validation error.
            ThrowExceptionIf(param.Beleg == null || param.Belegsatz == null, "missing data (IsBelegdatumImStapelErlaubt)");
            // Stays null when the date is acceptable; at most one error number is set, and the
            // first matching case wins.
            string errorNumber = null;

            // wenn Aufhebung des Belegdatums-Pruefung auf null, dann aktuelle Relative Fibu Mandantenstammdaten holen
            BsKontoMitHptfktParam kontonrHptfktParam = new BsKontoMitHptfktParam();
            kontonrHptfktParam.Kontonummernliste.Add(param.Belegsatz.Kontonummer);
            kontonrHptfktParam.Kontonummernliste.Add(param.Belegsatz.Gegenkontonummer);
            kontonrHptfktParam.Hauptfunktionenliste.Add(new BsHauptfunktion(3, 95));    // 95 == "Belegdatumpruefungsunterdruecken"
            // If the account or the counter account carries main function (3, 95), every date
            // check is skipped and no error is added.
            if (!this.buchungsstammService.IsKontoMitHauptfunktion(context, kontonrHptfktParam).Value)
            {
                // Both dates become JJJJMMTT integers so they compare directly with
                // context.WjBegin and WjEnd, which must therefore be in the same form.
                int periodeBis = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.PeriodeBis);
                int belegdatum = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.Beleg.Belegdatum);

                //2. Wenn bereits das Belegdatum ausserhalb des Wirthschaftsjahres liegt gleiche Fehlermeldung wie bei Voreinstellungen für falsche Buchungsperiode.
                if (belegdatum < context.WjBegin || periodeBis < context.WjBegin)
                {
                    // The start of the fiscal year is tested first, so when one date lies before
                    // the start and the other after the end, "00314" is reported, not "02477".
                    errorNumber = "00314"; 
                }
                else if (belegdatum > context.WjEnd || periodeBis > context.WjEnd)
                {
                    // Either date past the fiscal-year end gives "02477".
                    errorNumber = "02477";
                }
                else
                {
                    //5.
                    if (param.Beleg.Belegdatum.Year != param.PeriodeBis.Year)
                    {
                        //Prüfung der aktiven Buchung: hier soll es raustehen - (belegdatum > periodeBis || context.NationalesRecht != "AT")
                        //5.1.1. wenn das Belegdatum größer als die Buchungsperiode dann gleich Fehler: "191570","falsches Wirtschaftsjahr
                        //5.1.2. wenn das Belegdatum kleiner als die Buchungsperiode und der aktuelle Mandant nicht OeS ist, dann Fehler "falsches Wirtschaftsjahr"
                        //Prüfung der aktiven und passiven Buchung: hier kam wohl so egsein
                        if (belegdatum > periodeBis || context.NationalesRecht != "AT")
                        {
                            // With voucher date and period end in different calendar years inside
                            // the same fiscal year, "00315" is set unless the voucher date is
                            // earlier than the period end and context.NationalesRecht is "AT".
                            // Example: a December voucher in a January period is accepted only for
                            // "AT"; a January voucher in a December period is always rejected.
                            errorNumber = "00315";
                        }
                    }
                    else
                        //5.2. in der Buchungsperiode und dem Belegdatum ist in demselben Kalenderjahr 
                        //wenn das Belegdatum größer als die Buchungsperiode dann 
                        if (belegdatum > periodeBis)
                        {
                            // Same calendar year and a voucher date after the period end: the
                            // general client data decide, and they are read only for this case.
                            IMdtDatenServiceParams mdtParams = this.mdtDatenService.GetServiceParams();
                            mdtParams.DataGroup = MdtDataGroup.AllgemeineMdtDaten;
                            //und das Feld BR_MDTALLG.AUFHEBBELDATUMSPRUEF nicht auf 1 gesetzt, dann den Fehler Belegdatum außerhalb der Buchungsperiode ausgeben
                            //ADO-Test BelegdatumImStapelErlaubt1.txt
                            IAllgemeineMdtDatenList mdtDatenList = this.mdtDatenService.GetData<IAllgemeineMdtDatenList>(context, mdtParams).Value;
                            IAllgemeineMdtDaten mdtDaten = (mdtDatenList != null && mdtDatenList.Count > 0) ? mdtDatenList[0] : null;

                            // Missing client data throws rather than letting the check pass.
                            ThrowExceptionIf(mdtDaten == null, "missing Mandantenstammdaten");
                            // AufhebBelegdatumspruef 0 refuses the later voucher date with
                            // "00315"; any other value accepts it. A voucher date on or before the
                            // period end in the same year always passes.
                            if (mdtDaten.AufhebBelegdatumspruef == 0)
                            {
                                errorNumber = "00315";
                            }
                        }
                }
            }

            //General: Exrta Bedingung
            if (errorNumber != null)
            {
                // Only one validation result is ever added, built from the chosen number by the
                // container itself.
                errorcontainer.Add(errorcontainer.CreateNewValidationResult(errorNumber));
            }

            // The answer is whether the container is empty after this call, so an entry already
            // present in the passed container also yields false.
            return errorcontainer.Count == 0;
        }

        //--- ThrowExceptionIf ------------------------------------------------------------------
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
            {
                // The message starts with the class name; the service methods catch and trace this
                // exception, so their callers never see it.
                throw new BuchenException("BuchungsanalyseBusinessObject: " + fehlertext);
            }
        }

        //--- IsWaehrungsdifferenz --------------------------------------------------------------
        private bool IsWaehrungsdifferenz(Context context, int kontonr)
        {
            // A one-entry list with only KontoVon set is passed in and read back afterwards, so
            // the lookup is expected to fill that same entry.
            RefsysKontoZweckInformationList kontoliste = new RefsysKontoZweckInformationList();
            kontoliste.Add(new RefsysKontoZweckInformation { KontoVon = kontonr });

            // A false answer from the lookup means the counter account does not count as a
            // currency-difference account.
            if (this.refTabInfoService.GetKontoZweck_By_Konto(context, kontoliste).Value)
            {
                if (kontoliste[0].HasPropertyValue("ReferenzNummer"))
                {
                    // Only these three reference numbers count; an entry without ReferenzNummer
                    // set also gives false.
                    if (kontoliste[0].ReferenzNummer == 669010 || kontoliste[0].ReferenzNummer == 492000 || kontoliste[0].ReferenzNummer == 264000)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        //--- IsSaldovortrag --------------------------------------------------------------------
        private static bool IsSaldovortrag(Int16 hftyp, Int16 hfnr)
        {
            // True only for main function type 4 with number 97; every other pair gives false.
            if (hftyp != 4 || hfnr != 97)
            {
                return false;
            }

            return true;
        }
    }
}
