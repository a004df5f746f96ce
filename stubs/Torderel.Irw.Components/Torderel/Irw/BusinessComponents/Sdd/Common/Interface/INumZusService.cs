// Stands in for the interface INumZusService of the product outside the repository; only what the Buchen/Fibu parts
// and the Sdd central-client assignment (001) use. In the namespace both import.
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface INumZusService
    {
        /// <summary>The application that numbers the central clients (ZMSD or none).</summary>
        ServiceResultValueBase<NumZusAnwendungsKennung> GetNumZusAnwendungsKennungFuerZentralenMandant();
    }
}
