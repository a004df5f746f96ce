// Stands in for the interface IMainBusinessContextManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IMainBusinessContextManager
    {
        dynamic MainBusinessContext { get; set; }

        /// <summary>The business context of a client context (Sdd presentation).</summary>
        IBusinessContext GetBusinessContextFromContext(Torderel.Irw.Kernel.Context context);
    }
}
