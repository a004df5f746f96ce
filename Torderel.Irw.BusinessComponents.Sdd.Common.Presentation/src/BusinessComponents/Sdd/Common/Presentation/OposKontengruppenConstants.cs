/*
 * Holds the keys of the Kontengruppen dialog: its title, the OK and cancel buttons, two group
 * captions, nine numbered checkbox captions and a description. The button keys sit directly under
 * Sdd.Common rather than Presentation. OposMahnzinsstaffelConstants and OposZahlungsartenConstants
 * hold the same two strings, so a change to those resource entries alters all three dialogs at
 * once. The class has no access modifier and is therefore internal to its assembly.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ ExcludeFromCodeCoverage ]
    [ DebuggerStepThrough ]
    static class OposKontengruppenConstants
    {
        #region Constants: public
        public const string Title = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenTitle";

        // OK Button
        public const string CaptionOkButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK";
        //Abbrechen-Button
        public const string CaptionAbortButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel";

        /// <summary>
        /// Separate group captions for the Kunden side and the Lieferanten side, each under its own
        /// key.
        /// </summary>
        public const string CaptionGroupKunden = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionGroupKunden";
        public const string CaptionGroupLieferanten = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionGroupLieferanten";

        /// <summary>
        /// Nine checkbox captions numbered one to nine. The number ends both the field name and the
        /// key, so a tenth would need a matching field and a resource entry with the same
        /// numbering.
        /// </summary>
        public const string CaptionChkKontengruppe1 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe1";
        public const string CaptionChkKontengruppe2 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe2";
        public const string CaptionChkKontengruppe3 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe3";
        public const string CaptionChkKontengruppe4 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe4";
        public const string CaptionChkKontengruppe5 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe5";
        public const string CaptionChkKontengruppe6 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe6";
        public const string CaptionChkKontengruppe7 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe7";
        public const string CaptionChkKontengruppe8 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe8";
        public const string CaptionChkKontengruppe9 = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenCaptionChkKontengruppe9";


        /// <summary>
        /// Describes the dialog as a whole and is kept apart from the per-checkbox captions.
        /// </summary>
        public const string KontengruppenDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposKontengruppenDescription";
        #endregion Constants: public

    }

}
