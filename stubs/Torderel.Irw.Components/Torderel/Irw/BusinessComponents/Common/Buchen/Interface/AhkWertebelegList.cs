// Stands in for the class AhkWertebelegList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkWertebelegList : List<IAhkWertebeleg>, IAhkWertebelegList
    {
        public dynamic NewAhkWertebeleg() { throw new NotSupportedException("AhkWertebelegList.NewAhkWertebeleg: not stood in"); }
    }
}
