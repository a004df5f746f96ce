// Stands in for the class KontenVerkehrszahlenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontenVerkehrszahlenParams
    {
        public AccountInfo AccountInfo { get; } = new AccountInfo();
        public BelegInfo BelegInfo { get; } = new BelegInfo();
        public BereichInfo BereichInfo { get; } = new BereichInfo();
        public Cumulation Cumulation { get; } = new Cumulation();
        public FieldsToCalculate FieldsToCalculate { get; } = new FieldsToCalculate();
        public MonthInfo MonthInfo { get; } = new MonthInfo();
        public StapelAuswahl StapelInfo { get; } = new StapelAuswahl();
    }
}
