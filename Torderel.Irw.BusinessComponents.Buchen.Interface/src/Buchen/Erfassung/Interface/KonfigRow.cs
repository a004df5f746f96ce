/*
 * Row indexes into the field configuration, one per entry field, covering the same fifteen fields
 * as KonfigFieldName.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public static class KonfigRow
    {
        //Die Name-Felder
        public const short Umsatz = 0;
        public const short BuFeld = 1;
        public const short Gegenkonto = 2;
        public const short Belegfeld1 = 3;
        public const short Belegfeld2 = 4;
        public const short Datum = 5;
        public const short KostDatum = 6;
        public const short Konto = 7;
        public const short Kost1 = 8;
        public const short Kost2 = 9;
        public const short KostMenge = 10;
        /// <summary>
        /// Values are not in declaration order: Stueck is 13 and Gewicht 14 while Skonto and
        /// Buchungstext keep 11 and 12, so index by the constant, never by position in this list.
        /// </summary>
        public const short Stueck = 13;
        public const short Gewicht = 14;
        public const short Skonto = 11;
        public const short Buchungstext = 12;

    }
}
