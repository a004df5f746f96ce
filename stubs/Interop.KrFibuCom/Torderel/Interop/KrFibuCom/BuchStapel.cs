// Stands in for the class BuchStapel of the product outside the repository; only what the Buchen/Fibu parts use (a COM record, so a struct).
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public struct BuchStapel
    {
        public dynamic bereichsnr { get; set; }
        public dynamic buchungstyp { get; set; }
        public dynamic periodebis { get; set; }
        public dynamic wjmonat { get; set; }
        public dynamic wjmonatsende { get; set; }
    }
}
