// Stands in for the data object KrwTmpKtoFkt of the product outside the repository: the function of an account range.
namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public class KrwTmpKtoFkt : IKrwTmpKtoFkt
    {
        public int KtoBis { get; set; }
        public int KtoVon { get; set; }
        public int AnspFkt { get; set; }
        public short FE { get; set; }
        public int HFNr { get; set; }
        public short HFTyp { get; set; }
        public string SkiKtoFkt { get; set; }
        public int F2Kto1 { get; set; }
        public int F2Kto2 { get; set; }
    }
}
