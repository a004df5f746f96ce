/*
 * Orders interest tier slots by ascending date, slots without a date after all dated ones (the order
 * the dunning interest tiers are sorted into).
 */
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class ZinsDatePairComparer : IComparer<ZinsDatePair>
    {
        public int Compare(ZinsDatePair x, ZinsDatePair y)
        {
            if (x.Date.HasValue != y.Date.HasValue)
            {
                return x.Date.HasValue ? -1 : 1;
            }
            return x.Date.HasValue ? x.Date.Value.CompareTo(y.Date.Value) : 0;
        }

        /// <summary>Whether every slot comes no later in that order than the one after it.</summary>
        public static bool IsSorted(IList<ZinsDatePair> list)
        {
            var comparer = new ZinsDatePairComparer();
            for (int i = 1; i < list.Count; i++)
            {
                if (comparer.Compare(list[i - 1], list[i]) > 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
