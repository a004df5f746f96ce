// Stands in for the class BuchungsnachverarbeiterParams of the product outside the repository; only what the Buchen/Fibu
// parts use: which provisional batches to process, the open-item activation options and the selection of a funds movement.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsnachverarbeiterParams
    {
        public bool AusgleichRnrFaell { get; set; }
        public bool FaelligGutschrDeb { get; set; }
        public bool FaelligGutschrKred { get; set; }
        public List<int> MittelbewAnordnNrList { get; set; }
        public MbBelegmenge MittelbewBelegmenge { get; set; }
        public List<int> MittelbewKontenList { get; set; }
        public List<int> MittelbewStapelList { get; set; }
        public bool Naturalbuchfuehrung { get; set; }
        public List<int> PersonengruppenList { get; set; }
        public bool VorlaeufigeAHKStapel { get; set; }
        public bool VorlaeufigeFibuStapel { get; set; }
        public bool VorlaeufigeNabuStapel { get; set; }
    }
}
