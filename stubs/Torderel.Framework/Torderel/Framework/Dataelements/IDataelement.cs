// Stands in for the interface IDataelement of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public interface IDataelement
    {
        BusinessLength BusinessLength { get; }
    }
}
