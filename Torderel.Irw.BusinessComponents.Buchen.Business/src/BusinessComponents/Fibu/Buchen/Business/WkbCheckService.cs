/*
 * Validates the recurring bookings of a transfer batch and collects warnings and notices in a
 * ServiceResultErrorContainerBase built on the injected validation manager. Check walks the
 * bookings in order. For each one it sets the next due date on the booking itself, tests the
 * document number against the numbering type, gathers all schedule faults into one flag, and
 * compares the series start with the context's year end. Every finding goes through
 * createValidationResult, which tags it with severity, batch identifier and document identifier.
 * Structural gaps raise a BuchenException, which Check catches and traces before returning
 * whatever it has collected so far.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Service für Prüfungen eines TransferStapel.
    /// </summary>
    [Service(typeof(IWkbCheckService), AddOnDemand = true)]
    public class WkbCheckService : ServiceBase, IWkbCheckService, IExtenderCheckService
    {
        /// <summary>
        /// Backing field for the injected validation manager; every result container this service
        /// creates is built on it, so it must be set before any check runs.
        /// </summary>
        private IValidationManager validationManager;

        /// <summary>
        /// Gets or sets the validation manager.
        /// </summary>
        /// <value>The validation manager.</value>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return this.validationManager; }
            set { this.validationManager = value; }
        }

        /// <summary>
        /// Delivers a check if the given value is valid.
        /// </summary>
        /// <param name="context">Der Kontext</param>
        /// <param name="buchenParameter">Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchenParameter</param>
        /// <param name="field">Der Feldname, dessen Inhalt geprüft werden soll</param>
        /// <param name="buchenContainer">der Datenbehälter</param>
        /// <returns>Ein ServiceResultErrorContainerBase mit ValidationResults</returns>
        public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field,
            IBuchenContainer buchenContainer)
        {
            // No field is inspected here: the container is always returned without validation
            // results, whatever field name is passed.
            ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(this.ValidationManager);

            Tracer.Information(TraceCategories.Default, "WkbCheckService.CheckValue: Checked Value of Field {0}", field);

            return result;
        }

        /// <summary>
        /// Delivers a check of the given transfer stapel.
        /// </summary>
        /// <param name="context">Der Kontext</param>
        /// <param name="buchenParameter">Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchenParameter</param>
        /// <param name="transferStapelInp">der Eingabe-TransferStapel</param>
        /// <param name="transferStapelOut">der Ausgabe-TransferStapel</param>
        /// <returns>Ein ServiceResultErrorContainerBase mit ValidationResults</returns>
        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter,
            TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // These guards throw before the try block, so a null argument reaches the caller as an
            // exception instead of being traced and swallowed like the errors below.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
            Guard.ArgumentNotNull(transferStapelInp, "transferStapelInp");

            // result auswertung serviceresult mit ValidationResults
            ServiceResultErrorContainerBase scresult = new ServiceResultErrorContainerBase(this.ValidationManager);
            try
            {
                if (transferStapelInp == null ||
                    transferStapelInp.belege == null)
                {
                    // A batch with no booking list yields an empty result rather than an error.
                    return scresult; // ############# Abbruch, wenn Eingangstaltes ungueltig ist
                }

                //----------------------------------------------------------------
                //
                // Business Rule #6  Gueltigkeit des Transferstapel
                // Prüfung 02745 und 04405
                //----------------------------------------------------------------
                foreach (TransferBeleg belegsatz in transferStapelInp.belege)
                {
                    // A missing recurring-booking part throws a BuchenException, which the catch
                    // below handles. Bookings after the faulty one are then not checked, but
                    // results already added for earlier bookings are still returned.
                    ThrowExceptionIf(belegsatz.wiederkBuchung == null, "missing wiederk.Buchung");
                    // The chain is tested left to right with short-circuit OR, so each index
                    // access happens only after the collection before it is known to exist and be
                    // non-empty.
                    ThrowExceptionIf(belegsatz.splittsaetze == null ||
                            belegsatz.splittsaetze.Count < 1 ||
                            belegsatz.splittsaetze[0].belegsaetze == null ||
                            belegsatz.splittsaetze[0].belegsaetze.Count < 1 ||
                            belegsatz.splittsaetze[0].belegsaetze[0].belegsatz == null
                        , "missing Belegsatz");

                    // Only the first document line of the first split is examined; any further
                    // lines or splits are ignored by these checks.
                    IBelegsatz bs = belegsatz.splittsaetze[0].belegsaetze[0].belegsatz;
                    IWiederkehrendeBuchung wkbuchung = belegsatz.wiederkBuchung;

                    // This writes the next due date back onto the input booking, so the check
                    // changes its input. The base date is the previous execution date, or the
                    // series start when no execution has happened yet (previous date equals
                    // BlankDate). The final flag tells the helper which of these two cases
                    // applies.
                    wkbuchung.AusfNaechstesDatum = WkbHelper.GetNextFaelligkeit(wkbuchung,
                        wkbuchung.AusfVorherigesDatum == DateTimeHelper.BlankDate ?
                            wkbuchung.SerieBeginndatum : wkbuchung.AusfVorherigesDatum,
                        wkbuchung.AusfVorherigesDatum != DateTimeHelper.BlankDate);

                    // When the document number is null, both number checks below are skipped and
                    // no 04405 warning can arise.
                    bool bsnr = (bs.Belegnummer != null);

                    // Constant numbering never warns, and numbering types not listed here fall
                    // through without any number check.
                    switch (wkbuchung.Belegnummerntyp)
                    {
                        case (short)RepeatType.AutomaticIncrement: // automatisch hochzählende Beleg-Nr.
                            // With automatic increment the number must fit in ten characters in UI
                            // format. An eleven-character UI form gives a 04405 warning naming
                            // field "Belegfeld 1"; ten characters pass.
                            if (bsnr && BelegnummerConverter.ToUIFormat(bs.Belegnummer).Length > 10)
                            {
                                createValidationResult(wkbuchung.Stapelidentifikator, wkbuchung.Belegidentifikator,
                                    scresult, "04405", BuchenSeverity.Warning, ErrorTokenConstants.Feldname, "Belegfeld 1");
                            }
                            break;
                        case (short)RepeatType.Constant: // konstante Beleg-Nr.
                            break;
                        case (short)RepeatType.UserDefinedOnOverride:
                            // For this type any number at all is reported: an empty UI form or
                            // exactly "0" passes, while "17" gives the 04405 warning.
                            if (bsnr &&
                                BelegnummerConverter.ToUIFormat(bs.Belegnummer).Length > 0 &&
                                !BelegnummerConverter.ToUIFormat(bs.Belegnummer).Equals("0"))
                            {
                                createValidationResult(wkbuchung.Stapelidentifikator, wkbuchung.Belegidentifikator,
                                    scresult, "04405", BuchenSeverity.Warning, ErrorTokenConstants.Feldname, "Belegfeld 1");
                            }
                            break;
                    }

                    // Wenn
                    // 4. der letzter Ausführungstag (SerieEndedatum) liegt vor der ersten Ausführung (SerieBeginndatum)
                    bool faelligDatenFehler = false;
                    // The end date is only relevant when the end type is not Constant. In that
                    // case a missing end date is itself a fault, even though it cannot be
                    // compared.
                    if (wkbuchung.SerieEndetyp != (short)RepeatType.Constant)
                    {
                        // HasPropertyValue is tested first so that SerieEndedatum.Value is read
                        // only when an end date is present.
                        if (MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameSerieEndedatum))
                        {
                            // Both sides are cut to the date, and the comparison is strict. An end
                            // on the same day as the start passes, while an end one day earlier
                            // sets the flag.
                            if (wkbuchung.SerieEndedatum.Value.Date < wkbuchung.SerieBeginndatum.Date)
                            {
                                faelligDatenFehler = true;
                            }
                        }
                        else
                        {
                            faelligDatenFehler = true;
                        }
                    }

                    switch (wkbuchung.AusfZeitintervallart)
                    {
                        // AusfZeitintervallart = "TAG" und folgende Regel verletzt ist, muss Fehler
                        //    Regel Anzahl der Wiederholungen
                        //      Tag     1 - 999
                        case WkbValidationDefinition.ValueTAGAusfZeitintervallart:
                            // A missing interval, 0, or 1000 sets the flag; 1 and 999 are the
                            // accepted bounds for this interval type.
                            if (!MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameAusfZeitabstand) ||
                                    wkbuchung.AusfZeitabstand <= 0 || wkbuchung.AusfZeitabstand > 999)
                            {
                                faelligDatenFehler = true;
                            }
                            break;

                        // AusfZeitintervallart = "MON" und folgende Regel verletzt ist, muss Fehler
                        //    Regel Anzahl der Wiederholungen
                        //      Monat 1 - 99
                        case WkbValidationDefinition.ValueMONAusfZeitintervallart:
                            // Same rule as above, but with an upper bound of 99, so 100 is
                            // rejected here while it would pass above.
                            if (!MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameAusfZeitabstand) ||
                                wkbuchung.AusfZeitabstand <= 0 || wkbuchung.AusfZeitabstand > 99)
                            {
                                faelligDatenFehler = true;
                            }

                            // Wiederholung am
                            // bei der Variante 'Tag im Monat' gilt der Wertebereich (1-31). Außerhalb dieses Bereichs ist das Datum ungültig.
                            if (MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameAusfOrdnungszahlTagImMonat))
                            {
                                if (wkbuchung.AusfOrdnungszahlTagImMonat <= 0 || wkbuchung.AusfOrdnungszahlTagImMonat > 31)
                                {
                                    faelligDatenFehler = true;
                                }
                            }
                            else if (MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameAusfWochentag) &&
                                      MappedDataObjectBase.HasPropertyValue(wkbuchung, WkbValidationDefinition.PropNameAusfOrdnungszahlWochentag))
                            {
                                // Exactly one of the seven single-bit values 1, 2, 4, 8, 16, 32,
                                // 64 is accepted. Zero, a sum such as 3, or 128 sets the flag.
                                if (wkbuchung.AusfWochentag.Value != 1
                                    && wkbuchung.AusfWochentag.Value != 2
                                    && wkbuchung.AusfWochentag.Value != 4
                                    && wkbuchung.AusfWochentag.Value != 8
                                    && wkbuchung.AusfWochentag.Value != 16
                                    && wkbuchung.AusfWochentag.Value != 32
                                    && wkbuchung.AusfWochentag.Value != 64)
                                {
                                    faelligDatenFehler = true;
                                }

                                // The ordinal must lie between 1 and 5; 0 or 6 sets the flag.
                                if (wkbuchung.AusfOrdnungszahlWochentag < 1 ||
                                    wkbuchung.AusfOrdnungszahlWochentag > 5)
                                {
                                    faelligDatenFehler = true;
                                }
                            }
                            else
                            {
                                // A monthly schedule with neither a day of month nor both weekday
                                // fields has no valid repetition day.
                                faelligDatenFehler = true;
                            }

                            break;
                        // Only the two interval types above are accepted; any other value,
                        // including an unset one, counts as a schedule fault.
                        default:
                            faelligDatenFehler = true;
                            break;
                    }

                    // However many schedule rules were broken, each booking gets at most one 02745
                    // warning, without a field token.
                    if (faelligDatenFehler)
                    {
                        createValidationResult(wkbuchung.Stapelidentifikator, wkbuchung.Belegidentifikator,
                            scresult, "02745", BuchenSeverity.Warning);
                    }

                    // The start date is converted by ConvertDateTimeToJJJJMMTT and compared with
                    // context.WjEnd as a number. A start on that very day does not trigger the
                    // notice; only a later start does.
                    if (DateTimeHelper.ConvertDateTimeToJJJJMMTT(wkbuchung.SerieBeginndatum.Date) > context.WjEnd)
                    {
                        // The notice is added only when the requested result scope is kritisch or
                        // kritischUndWarn; for any other scope a late start is silently accepted.
                        if ((buchenParameter.Vv2PrfErgUmfang == Pruefergebnisumfang.kritisch) ||
                            (buchenParameter.Vv2PrfErgUmfang == Pruefergebnisumfang.kritischUndWarn))
                        {
                            createValidationResult(wkbuchung.Stapelidentifikator, wkbuchung.Belegidentifikator,
                                scresult, "01224", BuchenSeverity.Information);
                        }
                    }
                }

                Tracer.Information(TraceCategories.Default, "WkbCheckService.Check: Checked");
            }
            catch (Exception ex)
            {
                // The exception is traced and not rethrown, so callers receive the partial
                // container and cannot tell from the return value that checking stopped early.
                ServerTrace(TraceCategories.Default, ex);
            }
            return scresult;
        }

        /// <summary>
        /// Delivers a check of the given L-Container.
        /// </summary>
        /// <param name="context">Der Kontext</param>
        /// <param name="buchenParameter">Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchenParameter</param>
        /// <param name="buchenContainerInp">die Eingabe-Datenbehälters</param>
        /// <param name="buchenContainerOut">die Ausgabe-Datenbehälters</param>
        /// <returns>Eine ServiceResultErrorContainerBase mit ValidationResults</returns>
        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter,
            IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            // This container-based overload always throws NotSupportedException, so callers must
            // use the TransferStapel overload.
            throw new NotSupportedException("old method used");
        }

        /// <summary>
        ///  generiert eine BuchenException wenn die condition auf true gesetzt ist
        /// </summary>
        /// <param name="condition">wenn dieser wert dann generiere exception</param>
        /// <param name="fehlertext">der text</param>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            // The message is prefixed with the service name, so "missing Belegsatz" becomes
            // "WkbCheckService: missing Belegsatz".
            if (condition)
            {
                throw new BuchenException("WkbCheckService: " + fehlertext);
            }
        }

        /// <summary>
        /// Die Hilfsmethode CreateValidationResult stellt die Schnittstelle zwischen
        /// der Fachroutine und dem generischen Merkmal ValidationServices bereit.
        /// </summary>
        /// <param name="stapelidentifikator">Der Stapelinfikator</param>
        /// <param name="belegidentifikator">Der Belegidentifikator</param>
        /// <param name="messageID">der Prüfungscode natürlich auch INF-Nr gennant</param>
        /// <param name="srecb">Service Result Error Container</param>
        /// <param name="severity">der Fehlerschwefregrad</param>
        private static void createValidationResult(int stapelidentifikator, int belegidentifikator,
            ServiceResultErrorContainerBase srecb, string messageID, BuchenSeverity severity)
        {
            // Passing null for the token means the overload below adds no field-name entry, only
            // severity and the two identifiers.
            createValidationResult(stapelidentifikator, belegidentifikator, srecb, messageID, severity, null, null);
        }

        /// <summary>
        /// Builds one validation result for the message ID, attaches severity, batch identifier and
        /// document identifier as additional values, optionally adds a token entry, and appends the
        /// result to the container passed in.
        /// </summary>
        private static void createValidationResult(int stapelidentifikator, int belegidentifikator,
            ServiceResultErrorContainerBase srecb, string messageID, BuchenSeverity severity,
            string errorToken, string errorTokenValue)
        {
            IValidationResult validationResult = srecb.ErrorContainer.CreateNewValidationResult(messageID);

            validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelidentifikator);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegidentifikator);
            // The token value is added only under a non-empty token key, so a null or empty token
            // never creates an entry.
            if (!string.IsNullOrEmpty(errorToken))
            {
                validationResult.AdditionalValues.Add(errorToken, errorTokenValue);
            }

            // Until this Add, the result created above is not yet part of the container's
            // collection.
            srecb.ErrorContainer.Add(validationResult);
        }
    }
}
