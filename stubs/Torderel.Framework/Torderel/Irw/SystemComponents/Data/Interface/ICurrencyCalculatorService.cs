// Stands in for the interface ICurrencyCalculatorService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface ICurrencyCalculatorService
    {
        dynamic CurrencyCalculate(dynamic a1 = null);
        dynamic CurrencyExchangeRateNeeded(dynamic a1 = null);
        dynamic CurrencyIsEwu(dynamic a1 = null, dynamic a2 = null);
    }
}
