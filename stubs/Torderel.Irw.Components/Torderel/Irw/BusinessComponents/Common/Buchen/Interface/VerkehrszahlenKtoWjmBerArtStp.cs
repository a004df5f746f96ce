// Stands in for the account-figure data object VerkehrszahlenKtoWjmBerArtStp of the product (outside the repository):
// the debit and credit sums of an account in a fiscal month, with their balance.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class VerkehrszahlenKtoWjmBerArtStp : IVerkehrszahlenKtoWjmBerArtStp
    {
        public int? Kontonummer { get; set; }
        public short WjMonat { get; set; }
        public decimal? Saldo { get; set; }
        public char SollHabenKennz { get; set; }
        public decimal? SummeHaben { get; set; }
        public decimal? SummeSoll { get; set; }
    }
}
