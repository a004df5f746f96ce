/*
 * Defines the numeric codes for each Bereich, the display texts that go with them, and one array
 * that fixes the order of six of those codes.
 */
using System;

namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
    internal static class BereichConstants
    {
        internal const Int16 handelsrechtlich = 50;
        internal const String handelsrechtlichText = "Handelsrechtlich";
        internal const String handelsrechtText = "Handelsrecht";

        internal const Int16 steuerlich = 30;
        internal const String steuerlichText = "Steuerlich";
        internal const String SteuerrechtText = "Steuerrecht";

        internal const Int16 kalkulatorisch = 40;
        internal const String kalkulatorischText = "Kalkulatorisch";
        internal const String kalkulatorikText = "Kalkulatorik";

        internal const Int16 IAS = 64;
        internal const String IASText = "IFRS";

        internal const Int16 Frei1 = 11;
        internal const Int16 Frei2 = 12;
        internal const Int16 WorkBereich = 900;


        internal const Int16 AlleBereiche = 207;
        internal const String AlleBereicheText = "Alle Bereiche";

        /// <summary>
        /// The order is not numeric: 50, 30, 64, 11, 12, then 40. WorkBereich (900) and
        /// AlleBereiche (207) are left out.
        /// </summary>
        internal static Int16[] BereichsSortierung = new Int16[] {handelsrechtlich, steuerlich, IAS, Frei1, Frei2, kalkulatorisch };
    }
}
