// Stands in for the class SuSaEinerBuchung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SuSaEinerBuchung
    {
        public dynamic BetragHaben { get; set; }
        public dynamic BetragSoll { get; set; }
        public dynamic Bezeichnung { get; set; }
        public dynamic EBSaldo { get; set; }
        public dynamic EBSaldoSHKz { get; set; }
        public dynamic EuroGewichtseinheit { get; set; }
        public dynamic EuroStueck { get; set; }
        public dynamic Gewicht { get; set; }
        public dynamic Konto { get; set; }
        public dynamic KumWertHaben { get; set; }
        public dynamic KumWertSoll { get; set; }
        public dynamic MonatswertHaben { get; set; }
        public dynamic MonatswertSoll { get; set; }
        public dynamic Saldo { get; set; }
        public dynamic SaldoSHKz { get; set; }
        public dynamic Stueck { get; set; }
    }
}
