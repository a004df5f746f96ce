// Stands in for the class BelegidentifikatorBereich of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class BelegidentifikatorBereich
    {
        public dynamic BelegidentifikatorBis { get; set; }
        public dynamic BelegidentifikatorVon { get; set; }
    }
}
