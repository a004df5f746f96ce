// Stands in for the class KontoblattBuchungGetParameters of the product outside the repository; only what the Buchen/Fibu
// parts use: what an account-sheet read takes (accounts, voucher categories, areas, months or voucher dates, batch
// vouchers, conditions on the vouchers' additional information) and how its rows are sorted.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoblattBuchungGetParameters
    {
        private readonly List<FilterFieldComparison> zusatzInfoFieldComparisons = new List<FilterFieldComparison>();

        public AccountInfo AccountInfo { get; } = new AccountInfo();
        public BelegInfo BelegInfo { get; } = new BelegInfo();
        public BereichInfo BereichInfo { get; } = new BereichInfo();
        public ListInfo ListInfo { get; } = new ListInfo();
        public MonthInfo MonthInfo { get; } = new MonthInfo();
        public SortInfo SortInfo { get; } = new SortInfo();
        public StapelAuswahl StapelInfo { get; } = new StapelAuswahl();
        public int TimeOutInSeconds { get; set; }

        /// <summary>The conditions on the vouchers' additional information (all must hold for one of a voucher's rows).</summary>
        public IList<FilterFieldComparison> ZusatzInfoFieldComparisons
        {
            get { return zusatzInfoFieldComparisons; }
        }

        public void AddZusatzInfoFieldComparison(FilterFieldComparison comparison)
        {
            zusatzInfoFieldComparisons.Add(comparison);
        }
    }
}
