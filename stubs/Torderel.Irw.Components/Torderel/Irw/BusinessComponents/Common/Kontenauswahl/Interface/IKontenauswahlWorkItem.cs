// Stands in for the interface IKontenauswahlWorkItem of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface
{
    public interface IKontenauswahlWorkItem
    {
        dynamic Context { get; set; }
        dynamic Status { get; set; }

        /// <summary>Lets the user pick an account (Sdd).</summary>
        KontenauswahlResult Run(KontenauswahlParam parameters);
    }
}
