/*
 * Holds the keys of the Zahlungsarten dialog: its title, the OK and cancel keys shared with the
 * other Opos dialogs, captions for ZahlungsZielTage and SkontoProzent, and five numbered
 * Zahlungsart captions. The class is internal to its assembly.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ ExcludeFromCodeCoverage ]
    [ DebuggerStepThrough ]
    static class OposZahlungsartenConstants
    {
        #region Constants: public
        public const string Title = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenTitle";

        // OK Button
        public const string CaptionOkButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK";
        //Abbrechen-Button
        public const string CaptionAbortButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel";

        /// <summary>
        /// Each key is the OposZahlungsartenCaption prefix followed by the field name without the
        /// word Caption.
        /// </summary>
        public const string CaptionZahlungsZielTage = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsZielTage";
        public const string CaptionSkontoProzent = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionSkontoProzent";

        /// <summary>
        /// Five numbered captions, with the number as the last character of both the field and the
        /// key. A sixth would need a new field and a resource entry ending in 6.
        /// </summary>
        public const string CaptionZahlungsart1 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart1";
        public const string CaptionZahlungsart2 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart2";
        public const string CaptionZahlungsart3 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart3";
        public const string CaptionZahlungsart4 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart4";
        public const string CaptionZahlungsart5 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZahlungsartenCaptionZahlungsart5";


        #endregion Constants: public
    }
}
