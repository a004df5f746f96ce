// Stands in for the enum DataelementTypes of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public enum DataelementTypes
    {
        String
    }
}
