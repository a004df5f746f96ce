// Stands in for the class AhkWertebeleg of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkWertebeleg : SmartObjectBase, IAhkWertebeleg
    {
        public dynamic Belegidentifikator { get; set; }
        public dynamic Kontonummer { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic CopyFrom(dynamic a1 = null) { throw new NotSupportedException("AhkWertebeleg.CopyFrom: not stood in"); }
        public dynamic AHKAbgaenge { get; set; }
        public dynamic AHKAnfangsbestand { get; set; }
        public dynamic AHKErhZugaenge { get; set; }
        public dynamic AHKUmbuAbgaenge { get; set; }
        public dynamic AHKUmbuZugaenge { get; set; }
    }
}
