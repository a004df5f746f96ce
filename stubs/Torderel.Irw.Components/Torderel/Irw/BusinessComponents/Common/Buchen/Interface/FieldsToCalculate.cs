// Stands in for the figures the product's account-figure parameters ask for (FieldsToCalculate, outside the
// repository).
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class FieldsToCalculate
    {
        public bool Anzahl { get; set; }
        public bool SaldoSH { get; set; }
        public bool SummeHaben { get; set; }
        public bool SummeSoll { get; set; }
    }
}
