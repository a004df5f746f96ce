/*
 * Gives three asset-class texts and, by matching name, a short code for each: Anlagevermögen is 1,
 * USt is 2 and EÜR is 3.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Text der Auswertungen
    /// </summary>
    internal static class VermögensartenConstants
    {
        internal const string Anlagevermögen = "Anlagevermögen";
        internal const string UmlaufvermögenUST = "Umlaufvermögen USt";
        internal const string UmlaufvermögenEÜR = "Umlaufvermögen EÜR";

        /// <summary>
        /// The codes are separate from the texts, so a change to one must be kept in step with the
        /// other.
        /// </summary>
        internal const short Anlagevermögen_1 = (short) 1;
        internal const short UmlaufvermögenUST_2 = (short) 2;
        internal const short UmlaufvermögenEÜR_3 = (short) 3;
      
    }
}
