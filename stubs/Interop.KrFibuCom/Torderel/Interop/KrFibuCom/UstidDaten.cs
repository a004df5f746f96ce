// Stands in for the class UstidDaten of the product outside the repository; only what the Buchen/Fibu parts use (a COM record, so a struct).
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public struct UstidDaten
    {
        public dynamic datum { get; set; }
        public dynamic fachfehler { get; set; }
        public dynamic fachhinweis { get; set; }
        public dynamic ustidland { get; set; }
        public dynamic ustidziffern { get; set; }
    }
}
