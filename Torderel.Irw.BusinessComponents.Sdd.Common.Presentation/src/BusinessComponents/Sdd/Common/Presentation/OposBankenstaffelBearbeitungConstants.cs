/*
 * Holds the keys of the Bankenstaffel edit dialog: one title for a new entry, another for an
 * edited one, and a caption key whose value ends in CaptionMdtBanken.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [ ExcludeFromCodeCoverage ]
    [ DebuggerNonUserCode ]
    public static class OposBankenstaffelBearbeitungConstants
    {
        public const string TitleNew = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungTitleNew";
        public const string TitleEdit = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungTitleEdit";
        public const string Mandantenbanken = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposBankenstaffelBearbeitungCaptionMdtBanken";
    }
}
