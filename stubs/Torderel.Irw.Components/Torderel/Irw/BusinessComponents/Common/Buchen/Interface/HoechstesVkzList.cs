// Stands in for the class HoechstesVkzList of the product outside the repository: the highest processing code (Vkz) per area.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class HoechstesVkzList : List<IHoechstesVkz>, IHoechstesVkzList
    {
    }
}
