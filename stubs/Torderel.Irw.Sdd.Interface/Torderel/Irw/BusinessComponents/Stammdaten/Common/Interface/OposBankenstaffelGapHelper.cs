// Stand-in for the product's OposBankenstaffelGapHelper.
using System;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    /// <summary>Finds the first account range that no bank tier of a list covers yet.</summary>
    public static class OposBankenstaffelGapHelper
    {
        public const int HighestAccount = 999999999;

        public static void FindGap(IExtendedOposBankstaffelList list, Context context, out int von, out int bis)
        {
            von = 1;
            bis = HighestAccount;
            foreach (IExtendedOposBankstaffel entry in list.OrderBy(e => e.KontoVon))
            {
                if (entry.KontoVon > von)
                {
                    bis = entry.KontoVon - 1;
                    return;
                }
                von = Math.Max(von, entry.KontoBis + 1);
            }
        }
    }
}
