// Stands in for the class MixResult of the product outside the repository; only what the Buchen/Fibu parts use (a COM record, so a struct).
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public struct MixResult
    {
        public dynamic errorNr { get; set; }
        public dynamic logFile { get; set; }
    }
}
