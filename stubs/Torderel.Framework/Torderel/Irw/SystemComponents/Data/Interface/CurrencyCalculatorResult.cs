// Stands in for the result of the product's currency calculation (ICurrencyCalculatorService.CurrencyCalculate).
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public class CurrencyCalculatorResult
    {
        public CurrencyCalculatorResult(decimal result)
        {
            Result = result;
        }

        /// <summary>The amount in the base currency.</summary>
        public decimal Result { get; private set; }
    }
}
