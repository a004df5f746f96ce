// Stands in for the class BuchungsnachverarbeiterParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsnachverarbeiterParams
    {
        public dynamic AusgleichRnrFaell { get; set; }
        public dynamic FaelligGutschrDeb { get; set; }
        public dynamic FaelligGutschrKred { get; set; }
        public dynamic MittelbewAnordnNrList { get; set; }
        public dynamic MittelbewBelegmenge { get; set; }
        public dynamic MittelbewKontenList { get; set; }
        public dynamic MittelbewStapelList { get; set; }
        public dynamic Naturalbuchfuehrung { get; set; }
        public dynamic PersonengruppenList { get; set; }
        public dynamic VorlaeufigeAHKStapel { get; set; }
        public dynamic VorlaeufigeFibuStapel { get; set; }
        public dynamic VorlaeufigeNabuStapel { get; set; }
    }
}
