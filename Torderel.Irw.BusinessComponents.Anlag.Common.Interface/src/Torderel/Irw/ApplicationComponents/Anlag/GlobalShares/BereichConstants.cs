/*
 * Gives each accounting area a fixed short code and, for the main areas, display labels.
 * Everything is a compile-time constant except one array, built when the class is first used, that
 * fixes the order in which areas are listed.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
    /// <summary>
    /// This class represents all the static Bereich constants like handelsrecht, steuerrecht, etc.
    /// </summary>
    internal static class BereichConstants
    {
        /// <summary>
        /// Handelsrechtlicher Bereich
        /// </summary>
        internal const short handelsrechtlich = 50;
        /// <summary>
        /// Two labels exist for this area, an adjective form and a noun form; the steuerlich and
        /// kalkulatorisch areas follow the same pattern.
        /// </summary>
        internal const string handelsrechtlichText = "Handelsrechtlich";
        internal const string handelsrechtText = "Handelsrecht";

        /// <summary>
        /// Steuerrechtlicher Bereich
        /// </summary>
        internal const short steuerlich = 30;
        internal const string steuerlichText = "Steuerlich";
        internal const string SteuerrechtText = "Steuerrecht";

        /// <summary>
        /// Kalkulatorischer Bereich
        /// </summary>
        internal const short kalkulatorisch = 40;
        internal const string kalkulatorischText = "Kalkulatorisch";
        internal const string kalkulatorikText = "Kalkulatorik";

        /// <summary>
        /// IAS
        /// </summary>
        internal const short IAS = 64;
        /// <summary>
        /// The IAS code is labelled with the text IFRS.
        /// </summary>
        internal const string IASText = "IFRS";

        /// <summary>
        /// Frei1
        /// </summary>
        internal const short Frei1 = 11;

        /// <summary>
        /// Frei2
        /// </summary>
        internal const short Frei2 = 12;

        /// <summary>
        /// work area
        /// </summary>
        internal const short WorkBereich = 900;

        /// <summary>
        /// Alle Bereiche
        /// </summary>
        internal const short AlleBereiche = 207;
        internal const string AlleBereicheText = "Alle Bereiche";

        /// <summary>
        /// Lists codes in the order 50, 30, 64, 11, 12, 40, so the order does not follow numeric
        /// value; WorkBereich and AlleBereiche are absent.
        /// </summary>
        internal static short[] BereichsSortierung = new short[] { BereichConstants.handelsrechtlich, BereichConstants.steuerlich, BereichConstants.IAS, BereichConstants.Frei1, BereichConstants.Frei2,
                                                                     BereichConstants.kalkulatorisch};
    }
}
