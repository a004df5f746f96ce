// Stands in for the class Dataelement of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public class Dataelement
    {
    }
}
