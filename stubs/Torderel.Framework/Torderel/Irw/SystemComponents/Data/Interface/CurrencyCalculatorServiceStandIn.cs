// Stands in for the product service behind ICurrencyCalculatorService (outside the repository): the euro and the
// currencies it replaced (EWU) convert at their fixed euro rates; any other pair needs the exchange rate the caller
// gives (units of the foreign currency per unit of the base currency). Amounts are rounded to RoundingPos places,
// halves away from zero (RoundingMode Arithmetical) or to even.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    [Service(typeof(ICurrencyCalculatorService), AddOnDemand = true)]
    public class CurrencyCalculatorServiceStandIn : ICurrencyCalculatorService
    {
        /// <summary>Units of the currency per euro, fixed when the euro replaced it.</summary>
        private static readonly Dictionary<string, decimal> EuroRates = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase)
        {
            { "EUR", 1m }, { "DEM", 1.95583m }, { "ATS", 13.7603m }, { "BEF", 40.3399m }, { "LUF", 40.3399m },
            { "NLG", 2.20371m }, { "FRF", 6.55957m }, { "ITL", 1936.27m }, { "ESP", 166.386m }, { "PTE", 200.482m },
            { "FIM", 5.94573m }, { "IEP", 0.787564m }, { "GRD", 340.750m }
        };

        /// <summary>The params' value in the base currency (a CurrencyCalculatorResult).</summary>
        public dynamic CurrencyCalculate(dynamic a1)
        {
            decimal value = (decimal)a1.Value;
            decimal result = (bool)CurrencyExchangeRateNeeded(a1)
                ? value / (decimal)a1.ExchangeRate
                : value / EuroRates[(string)a1.ForeignCurrency] * EuroRates[(string)a1.BaseCurrency];
            if (a1.RoundingPos != null)
                result = Math.Round(result, (int)a1.RoundingPos, Equals(Convert.ToString(a1.RoundingMode), "Arithmetical") ? MidpointRounding.AwayFromZero : MidpointRounding.ToEven);
            return new CurrencyCalculatorResult(result);
        }

        /// <summary>False where both currencies of the params are the euro's (fixed rates), else true.</summary>
        public dynamic CurrencyExchangeRateNeeded(dynamic a1)
        {
            return !(IsEwu((string)a1.ForeignCurrency, a1.Date) && IsEwu((string)a1.BaseCurrency, a1.Date));
        }

        /// <summary>Whether the params' base currency is the euro or one it replaced, on the params' date.</summary>
        public dynamic CurrencyIsEwu(dynamic a1, dynamic a2)
        {
            return IsEwu((string)a1.BaseCurrency, a1.Date);
        }

        private static bool IsEwu(string currency, object date)
        {
            return currency != null && EuroRates.ContainsKey(currency) && (!(date is DateTime) || (DateTime)date >= new DateTime(1999, 1, 1));
        }
    }
}
