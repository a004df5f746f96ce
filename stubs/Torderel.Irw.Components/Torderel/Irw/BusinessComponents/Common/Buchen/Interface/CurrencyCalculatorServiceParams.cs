// Stands in for the class CurrencyCalculatorServiceParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class CurrencyCalculatorServiceParams
    {
        public dynamic BaseCurrency { get; set; }
        public dynamic Date { get; set; }
        public dynamic ExchangeRate { get; set; }
        public dynamic ForeignCurrency { get; set; }
        public dynamic RoundingMode { get; set; }
        public dynamic RoundingPos { get; set; }
        public dynamic Value { get; set; }
    }
}
