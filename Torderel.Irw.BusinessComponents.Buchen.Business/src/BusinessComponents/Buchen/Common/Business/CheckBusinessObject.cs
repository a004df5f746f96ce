/*
 * Marks every voucher of a transfer batch with a check status derived from validation results.
 * GetFehlerliste first reduces the validation results to one status per voucher, keyed by batch
 * and voucher identifier, and an error outranks incomplete. SetPruefstatus then walks the batch
 * and writes either that status or the voucher's starting status into Belegpruefstatus. Malformed
 * validation results raise an exception through ThrowException. SetPruefstatus catches it and adds
 * it to errContainer as a new validation result, so the caller learns of problems only through
 * that collection.
 */
using System.Collections.Generic;
using System.Diagnostics;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

using DBC = Torderel.Irw.Buchen.Common;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    public class CheckBusinessObject
    {
        public void ClearPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errContainer)
        {
            throw new System.NotSupportedException();
        }

        public void SetPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errContainer)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Builds the error map before touching any voucher, so a malformed validation result
        /// aborts before any status changes. An exception thrown later, inside the loop, leaves the
        /// vouchers already processed with their new status.
        /// </summary>
        internal void SetPruefstatus(bool savePruefStatus, TransferStapel transferStapel, IValidationResultCollection errContainer)
        {
            try
            {
                Dictionary<BusaKey, byte> fehler = GetFehlerliste(errContainer);

                if (transferStapel != null && transferStapel.belege != null)
                {
                    // BusaKey is a struct, so one instance can be refilled for each voucher. Each
                    // dictionary lookup compares the current stapelid and belegid values, and
                    // nothing carries over between vouchers.
                    BusaKey key = new BusaKey();

                    short stat = (short)DBC.Constants.Belegstatus.ok;
                    foreach (TransferBeleg tempBeleg in transferStapel.belege)
                    {
                        IBeleg beleg = tempBeleg.beleg;
                        if (beleg != null)
                        {
                            key.stapelid = beleg.Stapelidentifikator;
                            key.belegid = beleg.Belegidentifikator;

                            // With savePruefStatus the stored status is the starting point.
                            // Otherwise every voucher starts as ok, so a voucher without a
                            // validation entry is reset to ok.
                            stat = (short)(savePruefStatus ? beleg.Belegpruefstatus : (int)DBC.Constants.Belegstatus.ok);

                            // A starting status of fehler is never overwritten. Example: a saved
                            // status of unvollstaendig with a map entry of fehler gives fehler,
                            // and a saved fehler with a map entry of unvollstaendig stays fehler.
                            // With savePruefStatus false and no map entry, the result is ok.
                            if (stat != (short)DBC.Constants.Belegstatus.fehler &&
                                fehler.ContainsKey(key))
                            {   // Nicht bei Fehler als Fehlerstatus setzen, alle anderen aber ja

                                // Setzen des Fehlerstatus am Beleg (wird beim Check so immer zurückgesetzt)
                                // Wird bei SaveCheckResult verwendet!
                                beleg.Belegpruefstatus = fehler[key];
                            }
                            else
                            {   // Setzen des (alten) Statuses am Beleg (wird beim Check so immer zurückgesetzt)
                                // Wird bei SaveCheckResult verwendet!
                                beleg.Belegpruefstatus = (byte)stat;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is traced; the stack trace goes into the validation result
                // below.
                Tracer.Information(TraceCategories.Default, ex.Message);

                // The failure is reported as a validation result with code 88889 and severity
                // None. GetFehlerliste skips severity None, so this entry never marks a voucher
                // when the same collection is checked again.
                IValidationResult vr = errContainer.CreateNewValidationResult("88889");
                vr.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.None);
                vr.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                vr.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);

                errContainer.Add(vr);
            }
        }

        #region Hilfsfunktionen
        /// <summary>
        /// Liesst die Fehlerliste und gibt diese als Dictionary mit BusaKey und Belegstatus wieder zurück.
        /// </summary>
        /// <param name="errContainer">Container mit ValidationResults</param>
        /// <returns>Eine Liste mit Fehlern in der Buchungsmaske</returns>
        private Dictionary<BusaKey, byte> GetFehlerliste(IValidationResultCollection errContainer)
        {
            // Holds at most one status byte per voucher, either fehler or unvollstaendig; vouchers
            // without a relevant validation result have no entry.
            Dictionary<BusaKey, byte> fehler = new Dictionary<BusaKey, byte>();
            BuchenSeverity severity;
            BusaKey busa;

            foreach (IValidationResult vr in errContainer)
            {
                // Every entry, even one that is later skipped, must carry a severity; a missing
                // one aborts the whole map.
                if (!vr.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"))
                {
                    ThrowException("Fehlertyp fehlt!");
                }

                severity = (BuchenSeverity)vr.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"];

                if (severity != BuchenSeverity.None)
                {   // Nur beachten, wenn kein Hinweis (und Unvollständig Information)
                    // Information entries that carry the InvisibleFlag key are skipped whatever
                    // its value. For other severities the flag has no effect.
                    if ((severity != BuchenSeverity.Information) ||
                        (!vr.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.InvisibleFlag")))
                    {
                        // Fehler wird immer gesetzt,
                        // Unvollständig nur, wenn noch kein Fehler gesetzt ist

                        busa = new BusaKey();

                        if (!vr.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"))
                        {
                            ThrowException("Stapelidentifikator fehlt!");
                        }
                        // This is a direct unboxing cast, so the stored value must be a boxed int.
                        // Otherwise an InvalidCastException reaches the catch in SetPruefstatus.
                        busa.stapelid = (int)vr.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"];

                        if (!vr.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"))
                        {
                            ThrowException("Belegidentifikator fehlt!");
                        }
                        busa.belegid = (int)vr.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"];

                        // Fatal always sets fehler, while Information sets unvollstaendig only
                        // where no fehler is present, so the outcome does not depend on order.
                        // Information followed by Fatal and Fatal followed by Information both
                        // leave fehler.
                        if (severity == BuchenSeverity.Fatal)
                        {
                            if (!fehler.ContainsKey(busa))
                            {
                                fehler.Add(busa, (byte)DBC.Constants.Belegstatus.fehler);
                            }
                            else
                            {
                                fehler[busa] = (byte)DBC.Constants.Belegstatus.fehler;
                            }
                        }
                        else if (severity == BuchenSeverity.Information)
                        {
                            if (!fehler.ContainsKey(busa))
                            {
                                fehler.Add(busa, (byte)DBC.Constants.Belegstatus.unvollstaendig);
                            }
                            else if (fehler[busa] != (byte)DBC.Constants.Belegstatus.fehler)
                            {
                                fehler[busa] = (byte)DBC.Constants.Belegstatus.unvollstaendig;
                            }
                        }
                        else if (severity != BuchenSeverity.Warning2)
                        {
                            ThrowException("Unbekannter Fehlertyp!");
                        }
                    }
                }
            }

            return fehler;
        }

        /// <summary>
        /// Stuktur für die Belegschlüssel.
        /// </summary>
        struct BusaKey
        {
            /// <summary>
            /// Together with belegid this identifies one voucher. As a dictionary key the struct
            /// uses default value equality over both fields.
            /// </summary>
            public int stapelid;
            public int belegid;
        }

        /// <summary>
        /// Hilfsfunktion zum Werfen von Fehlern.
        /// </summary>
        /// <param name="fehlertext">Fehlertext.</param>
        private void ThrowException(string fehlertext)
        {
            // Wraps the text in markers naming the class. SetPruefstatus copies this message into
            // the validation result it adds.
            throw new System.Exception(">> CheckBusinessObject: " + fehlertext + " <<");
        }

        #endregion

    }
}
