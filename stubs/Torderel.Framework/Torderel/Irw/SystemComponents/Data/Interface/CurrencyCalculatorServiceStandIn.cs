// Stands in for the product service behind ICurrencyCalculatorService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    [Service(typeof(ICurrencyCalculatorService), AddOnDemand = true)]
    public class CurrencyCalculatorServiceStandIn : ICurrencyCalculatorService
    {
        public dynamic CurrencyCalculate(dynamic a1)
        {
            throw new NotSupportedException("ICurrencyCalculatorService.CurrencyCalculate: the product component is not available here");
        }

        public dynamic CurrencyExchangeRateNeeded(dynamic a1)
        {
            throw new NotSupportedException("ICurrencyCalculatorService.CurrencyExchangeRateNeeded: the product component is not available here");
        }

        public dynamic CurrencyIsEwu(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("ICurrencyCalculatorService.CurrencyIsEwu: the product component is not available here");
        }
    }
}
