/*
 * Holds the keys of the Mahnzinsstaffel dialog for dunning interest rates: its title, the OK and
 * cancel keys, two captions and a refresh link. The class is internal, and its button keys are the
 * same strings as in OposKontengruppenConstants.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ ExcludeFromCodeCoverage ]
    [ DebuggerStepThrough ]
    static class OposMahnzinsstaffelConstants
    {
        #region Constants: public
        public const string Title = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelTitle";

        // OK Button
        public const string CaptionOkButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnOK";
        //Abbrechen-Button
        public const string CaptionAbortButton = "Torderel.Irw.BusinessComponents.Sdd.Common.CaptionBtnCancel";

        /// <summary>
        /// Captions for the GueltigAb and Prozent entries. Both use the OposMahnzinsstaffelCaption
        /// prefix.
        /// </summary>
        public const string CaptionGueltigAb = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelCaptionGueltigAb";
        public const string CaptionProzent = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelCaptionProzent";

        // Refresh-Button
        public const string LinkRefresh = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnzinsstaffelLinkRefresh";
        #endregion Constants: public
    }
}
