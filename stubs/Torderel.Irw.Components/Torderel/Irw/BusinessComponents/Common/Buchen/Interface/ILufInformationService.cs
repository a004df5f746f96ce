// Stands in for the interface ILufInformationService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface ILufInformationService
    {
        Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsTextschluesselSkr(Torderel.Irw.Kernel.Context context);
    }
}
