// Stands in for the class MixWjStamm of the product outside the repository; only what the Buchen/Fibu parts use (a COM record, so a struct).
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public struct MixWjStamm
    {
        public dynamic branchExist { get; set; }
        public dynamic branchId { get; set; }
        public dynamic branchKnrLen { get; set; }
        public dynamic kan3Stufig { get; set; }
        public dynamic kanExistiert { get; set; }
        public dynamic kanJahr { get; set; }
        public dynamic kanKtoNrLen { get; set; }
        public dynamic kanSkrJahr { get; set; }
        public dynamic kanSkrKnrLen { get; set; }
        public dynamic kanSkrNr { get; set; }
        public dynamic mischeKtofkt { get; set; }
        public dynamic mischeUslfkt { get; set; }
        public dynamic mpdKtoNrLen { get; set; }
        public dynamic mpdKz204Ind { get; set; }
        public dynamic mpdKz204Kan { get; set; }
        public dynamic mpdKz208Ind { get; set; }
        public dynamic mpdKz208Kan { get; set; }
        public dynamic mpdKz208Std { get; set; }
        public dynamic mpdSkrJahr { get; set; }
        public dynamic mpdSkrKnrLen { get; set; }
        public dynamic mpdSkrNr { get; set; }
        public dynamic mpdWjBeginn { get; set; }
    }
}
