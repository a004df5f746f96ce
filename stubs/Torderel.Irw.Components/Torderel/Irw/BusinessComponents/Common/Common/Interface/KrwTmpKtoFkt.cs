// Stands in for the data object KrwTmpKtoFkt of the product outside the repository: the function of an account range.
namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public class KrwTmpKtoFkt : IKrwTmpKtoFkt
    {
        public dynamic KtoBis { get; set; }
        public dynamic KtoVon { get; set; }
        public dynamic AnspFkt { get; set; }
        public dynamic FE { get; set; }
        public dynamic HFNr { get; set; }
        public dynamic HFTyp { get; set; }
        public dynamic SkiKtoFkt { get; set; }
    }
}
