/*
 * Field name strings for the fifteen entry fields, one per KonfigRow index.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public static class KonfigFieldName
    {
        public const string Umsatz = "Umsatz";
        /// <summary>
        /// Several names differ from their constant: BuFeld is "BU-Feld", Kost1 is "KOST1", and
        /// KostMenge and KostDatum use hyphens, so the text cannot be built from the identifier.
        /// </summary>
        public const string BuFeld = "BU-Feld";
        public const string Gegenkonto = "Gegenkonto";
        public const string Belegfeld1 = "Belegfeld1";
        public const string Belegfeld2 = "Belegfeld2";
        public const string Stueck = "Stueck";
        public const string Gewicht = "Gewicht";
        public const string Datum = "Datum";
        public const string Konto = "Konto";
        public const string Kost1 = "KOST1";
        public const string Kost2 = "KOST2";
        public const string KostMenge = "KOST-Menge";
        public const string KostDatum = "KOST-Datum";
        public const string Skonto = "Skonto";
        public const string Buchungstext = "Buchungstext";
    }
}
