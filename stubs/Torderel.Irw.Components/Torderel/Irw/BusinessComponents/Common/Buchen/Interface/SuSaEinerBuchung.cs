// Stands in for the class SuSaEinerBuchung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class SuSaEinerBuchung
    {
        public decimal? BetragHaben { get; set; }
        public decimal? BetragSoll { get; set; }
        public string Bezeichnung { get; set; }
        public decimal? EBSaldo { get; set; }
        public char EBSaldoSHKz { get; set; }
        public decimal? EuroGewichtseinheit { get; set; }
        public decimal? EuroStueck { get; set; }
        public decimal? Gewicht { get; set; }
        public int Konto { get; set; }
        public decimal? KumWertHaben { get; set; }
        public decimal? KumWertSoll { get; set; }
        public decimal? MonatswertHaben { get; set; }
        public decimal? MonatswertSoll { get; set; }
        public decimal? Saldo { get; set; }
        public char SaldoSHKz { get; set; }
        public decimal? Stueck { get; set; }
    }
}
