/*
 * Holds the public keys of the Sondereinstellungen view: a title and a description for the view
 * itself, a group caption and a separate description. Every value puts an underscore between
 * Sondereinstellungen and the key name.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ ExcludeFromCodeCoverage ]
    [ DebuggerNonUserCode ]
    public static class SondereinstellungenPresentationConstants
    {
        #region Constants: public

        public const string ViewTitle = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Sondereinstellungen_ViewTitle";
        public const string ViewDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Sondereinstellungen_ViewDescription";

        #endregion

        #region Constatns: public, group caption

        public const string GroupCaption = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Sondereinstellungen_GroupCaption";

        #endregion

        #region Constants: public, description

        /// <summary>
        /// This key is separate from ViewDescription, so the two texts can be worded differently.
        /// </summary>
        public const string Description = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Sondereinstellungen_Description";

        #endregion
    }
}
