// Stand-in for the OPOS master data's helper that proposes the number of a new payment condition.
using System;
using System.Linq;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    public static class ZahlungsbedingungHelper
    {
        /// <summary>
        /// The number itself when it is set and free, else the lowest positive number no payment
        /// condition of the list uses; null without a list or when every number is taken.
        /// </summary>
        public static short? FindNextPossibleZahlungsbedingung(short number, IZahlungsbedingungList list)
        {
            if (list == null)
            {
                return null;
            }
            var used = list.Cast<IZahlungsbedingung>().Where(z => z.ZahlBedNr != null).Select(z => (int)Convert.ToInt32(z.ZahlBedNr)).ToList();
            if (number > 0 && !used.Contains(number))
            {
                return number;
            }
            for (int candidate = 1; candidate <= short.MaxValue; candidate++)
            {
                if (!used.Contains(candidate))
                {
                    return (short)candidate;
                }
            }
            return null;
        }
    }
}
