// Stands in for the generated constants KrwTmpKtoFktConstants of the product outside the repository (the names of the data
// object of account-range functions and its fields); only what the Buchen/Fibu parts use.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class KrwTmpKtoFktConstants
    {
        public const string DataObject = "KrwTmpKtoFkt";
        public const string AnspFkt = "AnspFkt";
        public const string KtoBis = "KtoBis";
        public const string KtoVon = "KtoVon";
    }
}
