/*
 * One slot of the dunning interest tiers: the date from which a rate applies and the rate.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class ZinsDatePair
    {
        public DateTime? Date { get; set; }

        public decimal? Zins { get; set; }
    }
}
