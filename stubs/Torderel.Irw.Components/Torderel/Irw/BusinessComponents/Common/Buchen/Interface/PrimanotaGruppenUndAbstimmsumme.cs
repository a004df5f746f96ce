// Stands in for the data object PrimanotaGruppenUndAbstimmsumme of the product outside the repository: one voucher group
// of a batch's journal (Primanota) with the sum of its entries.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class PrimanotaGruppenUndAbstimmsumme : IPrimanotaGruppenUndAbstimmsumme
    {
        public short Beleggruppenzaehler { get; set; }

        public decimal? GruppenSummeGesamt { get; set; }
    }
}
