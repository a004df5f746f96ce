/*
 * Checks whether payment terms exist and computes due dates from them. Both public methods first
 * call SetZahlungsbedingungen, which loads the payment-terms table once from the open-item
 * master-data service. After that, they search the cached list for the requested term number.
 * GetFaelligkeit returns the document date unchanged when no term matches. Otherwise it applies
 * either a cutoff-day rule or a fixed number of days.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Info ueber Zahlungsbedingungen 
    /// </summary>
    internal class OpStammdatenZahlbed
    {
        /// <summary>
        /// Cache for the payment-terms table. It is loaded once per instance and reloaded only
        /// while it is still null.
        /// </summary>
        private IZahlungsbedingungList extZahlbedList = null;
        private IOposStammdatenService opStammmService = null;

        public OpStammdatenZahlbed(IOposStammdatenService opStammmService)
        {
            Guard.ArgumentNotNull(opStammmService, "opStammmService");
            Tracer.Information(TraceCategories.Default, "OpStammdatenZahlbed.OpStammdatenZahlbed: Called with valid parameters.");
            this.opStammmService = opStammmService;
        }

        /// <summary>
        /// Testet, ob eine Zahlungsbedingungen zu einer ZahlBedNr existiert
        /// </summary>
        /// <param name="context">der Kontext</param>
        /// <param name="zahlbednr">die Zahlungsbedingungs-Nr</param>
        /// <returns>true wenn es eien Zahlungsbedingungen gibt</returns>
        public bool ExistZahlbedStd(Context context, Int16 zahlbednr)
        {
            // die Tabelle Zahlungsbedingungen von der IKB holen
            SetZahlungsbedingungen(context);

            // The answer is false when the table could not be loaded or contains no matching
            // number.
            bool returnValue = false;
            if (extZahlbedList != null)
            {
                foreach (IZahlungsbedingung zahlbed in extZahlbedList)
                {
                    if (zahlbed.ZahlBedNr == zahlbednr)
                    {
                        returnValue = true;
                        break;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Faelligkeitsdatum anhand der ZahlungsBedNr berechnen.
        /// </summary>
        /// <param name="zahlbednr">Zahlungsbedingungsnummer</param>
        /// <param name="belegdatum">das Belegdatum</param>
        /// <returns>das Faelligkeitsdatum</returns>
        public DateTime GetFaelligkeit(Context context, Int16 zahlbednr, DateTime belegdatum)
        {
            // die Tabelle Zahlungsbedingungen von der IKB holen
            SetZahlungsbedingungen(context);

            // Zahlungsbedingung ermitteln
            IZahlungsbedingung zb = null;
            if (extZahlbedList != null)
            {
                // The first term whose ZahlBedNr matches is used.
                foreach (IZahlungsbedingung zahlbed in extZahlbedList)
                {
                    if (zahlbed.ZahlBedNr == zahlbednr)
                    {
                        zb = zahlbed;
                        break;
                    }
                }
            }

            // Faelligkeit ermitteln
            DateTime faelligkeit = belegdatum;
            if (zb != null)
            {
                // Type 2 uses up to three cutoff days of the month. The first cutoff that is at
                // least the document's day picks the due day and the month offset. A comparison
                // against a null cutoff is false, so that cutoff is skipped.
                if (zb.ZahlBedTyp == 2)
                {
                    // wiederkehrend
                    if (belegdatum.Day <= zb.RechDatumF1 && zb.RechDatumF1.HasValue)
                    {
                        // For example, with document day 10, cutoff F1 at 15, due day 31 and month
                        // offset 1, a March document falls due on the last day of April, which is
                        // the 30th.
                        faelligkeit = GetFaelligkeitNachDatum(belegdatum, zb.FaelligTagF1.Value, zb.FaelligMonatF1);
                    }
                    else
                    if (belegdatum.Day <= zb.RechDatumF2 && zb.RechDatumF2.HasValue)
                    {
                        faelligkeit = GetFaelligkeitNachDatum(belegdatum, zb.FaelligTagF2.Value, zb.FaelligMonatF2);
                    }
                    else
                    if (belegdatum.Day <= zb.RechDatumF3 && zb.RechDatumF3.HasValue)
                    {
                        faelligkeit = GetFaelligkeitNachDatum(belegdatum, zb.FaelligTagF3.Value, zb.FaelligMonatF3);
                    }
                    else
                    {
                        // If no cutoff matches, the F1 rule is applied with one extra month. For
                        // example, document day 20 with cutoff F1 at 15 and offset 1 gives the due
                        // day two months later.
                        faelligkeit = GetFaelligkeitNachDatum(belegdatum, zb.FaelligTagF1.Value, zb.FaelligMonatF1 + 1);
                    }
                }
                else
                {
                    // nicht wiederkehrend
                    faelligkeit = belegdatum.AddDays(zb.FaelligTage);
                }
            }

            return faelligkeit;
        }

        /// <summary>
        /// Die Tabelle Zahlungsbedingungen von der IKB holen
        /// </summary>
        private void SetZahlungsbedingungen(Context context)
        {
            // The service is queried only while the cache is null. The list it returns, even if
            // null, is stored as is.
            if (extZahlbedList == null)
            {
                IOposStammdatenServiceParams opStammdatenServiceParams = opStammmService.GetServiceParams();

                ServiceResultValueBase<IZahlungsbedingungList> result = opStammmService.Get<IZahlungsbedingungList>(context, opStammdatenServiceParams);
                extZahlbedList = result.Value;
            }
        }

        /// <summary>
        /// Moves the date by the month offset, then sets the day. A due day that is larger than the
        /// target month's length is capped to its last day, so 31 becomes 30 in April. A due day
        /// below 1 makes the DateTime constructor throw.
        /// </summary>
        private static DateTime GetFaelligkeitNachDatum(DateTime belegdatum, int faelligTag, int faelligMonatOffset)
        {
            // Monatsoffset zum Belegdatum
            DateTime monatsOffsetDat = belegdatum.AddMonths(faelligMonatOffset);

            // Tage des Monats am neuen Datum
            int tageInDatum = DateTime.DaysInMonth(monatsOffsetDat.Year, monatsOffsetDat.Month);

            // das Faelligkeitsdatum: das Faelligkeitstag wird auf den
            // letzen moeglichen Wert begrenzt
            if (faelligTag > tageInDatum)
            {
                faelligTag = tageInDatum;
            }
            return new DateTime(monatsOffsetDat.Year, monatsOffsetDat.Month, faelligTag);
        }
    }
}
