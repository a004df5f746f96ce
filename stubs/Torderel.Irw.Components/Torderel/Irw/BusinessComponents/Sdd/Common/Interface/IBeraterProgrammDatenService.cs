// Stands in for the interface IBeraterProgrammDatenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IBeraterProgrammDatenService
    {
        dynamic Get(dynamic a1 = null);
    }
}
