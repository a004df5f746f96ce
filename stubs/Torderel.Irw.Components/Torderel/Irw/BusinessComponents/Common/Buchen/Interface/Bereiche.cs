// Stands in for the area list of the product's parameter classes (BereichInfo.Bereiche, outside the repository):
// area numbers, added one by one (a number or the booking details' Bereich) or as a list of them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class Bereiche : List<short>
    {
        public void Add(Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface.Bereich bereich)
        {
            Add((short)bereich);
        }

        public void Add(IEnumerable bereiche)
        {
            foreach (object bereich in bereiche ?? new object[0])
            {
                Add(Convert.ToInt16(bereich));
            }
        }
    }
}
