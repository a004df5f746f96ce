// Stands in for the booking components' WkbValidationDefinition: the property names of a recurring booking
// that the recurring-booking check reads, and the values of its interval type ("TAG" daily, "MON" monthly).
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class WkbValidationDefinition
    {
        public const string PropNameAusfOrdnungszahlTagImMonat = "AusfOrdnungszahlTagImMonat";
        public const string PropNameAusfOrdnungszahlWochentag = "AusfOrdnungszahlWochentag";
        public const string PropNameAusfWochentag = "AusfWochentag";
        public const string PropNameAusfZeitabstand = "AusfZeitabstand";
        public const string PropNameSerieEndedatum = "SerieEndedatum";
        public const string ValueTAGAusfZeitintervallart = "TAG";
        public const string ValueMONAusfZeitintervallart = "MON";
    }
}
