// Stands in for the booking components' BuchenFensterart: the ids of the follow-up dialogs ("windows") a
// booking message can ask for; a validation result carries one as its MessageId.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BuchenFensterart
    {
        public const string FinReKomplett = "FinReKomplett";
        public const string FinReLohnverteilungErfolgt = "FinReLohnverteilungErfolgt";
        public const string FinReNurKonto = "FinReNurKonto";
        public const string Kost = "Kost";
        public const string Kost1Dispo = "Kost1Dispo";
        public const string Kost2Dispo = "Kost2Dispo";
        public const string SkontoSachverhalt = "SkontoSachverhalt";
        public const string TorderelKommunal = "TorderelKommunal";
    }
}
