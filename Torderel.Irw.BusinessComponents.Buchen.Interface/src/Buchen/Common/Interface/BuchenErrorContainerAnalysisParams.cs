/*
 * Options for analysing the booking error container of one batch and document. They cover whether
 * message collections are built, which processing flow applies, whether to stop at a technical
 * error, and when the additional-dialog messages are parsed. Unlike most parameter classes here,
 * it is neither serializable nor derived from ServiceParametersBase.
 */
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter für den Aufruf des Monitor GetBuchenErrorContainerAnalysis
    /// </summary>
    public class BuchenErrorContainerAnalysisParams
    {
        /// <summary>
        /// Both identifiers default to 0.
        /// </summary>
        private int stapelidentifikator;
        private int belegidentifikator;
        /// <summary>
        /// Message collections are not created unless a caller sets this to true.
        /// </summary>
        private bool createMessageCollections;
        /// <summary>
        /// Holds the type's default value until assigned.
        /// </summary>
        private Verarbeitungsablauf verarbAblauf;
        /// <summary>
        /// Starts true, so the full analysis runs only when a caller sets it to false.
        /// </summary>
        private bool breakOnTechFehler = true;

        /// <summary>
        /// Both parse flags start false, so by default parsing depends on whether the error list
        /// changed; setting the _Force flag to true requests it every time.
        /// </summary>
        private bool parseMessagesForZusatzDialog;
        private bool parseMessagesForZusatzDialog_Force = false;


        /// <summary>
        /// Identifikator für Stapel
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }
        /// <summary>
        /// Identifikator für Beleg
        /// </summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }
        /// <summary>
        /// Sollen die Message-Collection-Items erzeugt werden ?
        /// </summary>
        public bool CreateMessageCollections
        {
            get { return createMessageCollections; }
            set { createMessageCollections = value; }
        }
        /// <summary>
        /// Die Art des Ablaufs im Verarbeitungsablauf
        /// </summary>
        public Verarbeitungsablauf VerarbAblauf
        {
            get { return verarbAblauf; }
            set { verarbAblauf = value; }
        }
        /// <summary>
        /// Wenn true dann wird vom BC die Prüfung abgebrochen, wenn ein technischer Fehler erkannt wurde.
        /// Mit "false" wird die Analyse vollständig ausgefüht
        /// </summary>
        public bool BreakOnTechFehler
        {
            get { return breakOnTechFehler; }
            set { breakOnTechFehler = value; }
        }
        /// <summary>
        /// Wenn false wird GetMessagesForZusatzdialogs nicht ausgeführt, wenn sich die BIS200-Fehlerliste nicht geändert hat (aus Performancegründen)
        /// </summary>
        public bool ParseMessagesForZusatzDialog
        {
            get { return parseMessagesForZusatzDialog; }
            set { parseMessagesForZusatzDialog = value; }
        }
        /// <summary>
        /// Wenn true wird immer GetMessagesForZusatzdialog ausgeführt.
        /// </summary>
        public bool ParseMessagesForZusatzDialog_Force
        {
            get { return parseMessagesForZusatzDialog_Force; }
            set { parseMessagesForZusatzDialog_Force = value; }
        }
    }
}
