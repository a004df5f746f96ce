/*
 * Holds public keys for the dunning settings of open items: two Mahnlimit captions, one as an
 * amount and one as a percentage, captions for three numbered dunning levels and a last one, the
 * matching Zinz captions and a Zinsberechnung caption.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    public static class OposMahnwesenPresentationConstants
    {
        public const string OposMahnlimitBetrag = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnlimitBetrag";
        public const string OposMahnlimitProzent = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMahnlimitProzent";

        #region Mahnungen

        /// <summary>
        /// In both the field name and the key, the level number comes right after Opos and before
        /// Mahnung.
        /// </summary>
        public const string Opos1Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Opos1Mahnung";
        public const string Opos2Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Opos2Mahnung";
        public const string Opos3Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Opos3Mahnung";
        public const string OposLetzteMahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposLetzteMahnung";

        /// <summary>
        /// Only the three numbered levels have a Zinz key. OposLetzteMahnung has no counterpart
        /// here.
        /// </summary>
        public const string OposZinz1Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZinz1Mahnung";
        public const string OposZinz2Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZinz2Mahnung";
        public const string OposZinz3Mahnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZinz3Mahnung";

        #endregion

        public const string OposZinsberechnung = "Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposZinsberechnung";
    }
}
