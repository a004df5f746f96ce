// Stands in for the interface IStapel of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IStapel
    {
        // Read by the Sdd parts when areas are copied.
        short Bereichsnummer { get; }

        short Stapelinhaltsart { get; }

        int Stapelidentifikator { get; }
    }
}
