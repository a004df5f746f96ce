/*
 * Input for the finance invoice extension: the dialog mode, the batch to book into and the receipt
 * date.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// FibuFibuErfassung FinreExtensionParam
    /// </summary>
    public class FinreExtParam
    {
        /// <summary>
        /// Starts with DateTimeHelper.BlankDate instead of DateTime's default value. Callers can
        /// therefore compare against that marker to tell that no receipt date was passed, which is
        /// the same comparison FinreZI makes before it derives its month.
        /// </summary>
        public FinreExtParam()
        {
            Belegdatum = Torderel.Irw.Kernel.DateTimeHelper.BlankDate;
        }

        /// <summary>
        /// Dialog Mode
        /// Eingabe für Finanzrechnung oder Anlagenzugang Finanzrechnung.
        /// </summary>
        public FinreExtDialogMode FinreExtDialogMode
        {
            get;
            set;
        }

        /// <summary>
        /// der zu bebuchende Stapel. Wenn kein Stapel übergeben wird, wird
        /// angenommen, dass eine Bestätigungsdialog für die Erfassung der
        /// Finanzrechnung genutzt wird.
        /// </summary>
        public TransferStapel TransferStapel
        {
            get;
            set;
        }

        /// <summary>
        /// Belegdatum, wird bei Stapelsatzbuchungen mitgegeben (via Buchungsmaschine).
        /// </summary>
        public DateTime Belegdatum
        {
            get;
            set;
        }
    }
}
