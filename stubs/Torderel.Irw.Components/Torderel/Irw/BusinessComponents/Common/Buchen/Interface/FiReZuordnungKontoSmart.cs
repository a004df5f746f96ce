// Stands in for the booking data object FiReZuordnungKontoSmart (generated data class outside the repository): the FinRe mirror accounts of an account (typical and untypical balance side).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class FiReZuordnungKontoSmart : SmartObjectBase, IFiReZuordnungKonto
    {
        public int Konto { get; set; }
        public int Spiegelkonto { get; set; }
        public int SpiegelkontoUntyp { get; set; }
        public string SaldoartTypisch { get; set; }
    }
}
