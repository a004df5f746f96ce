// Stands in for the class VerkehrszahlenKtoWjmBerArtStpList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class VerkehrszahlenKtoWjmBerArtStpList : List<IVerkehrszahlenKtoWjmBerArtStp>, IVerkehrszahlenKtoWjmBerArtStpList
    {
        public dynamic DataContainer { get; set; }
        public dynamic NewVerkehrszahlenKtoWjmBerArtStp() { throw new NotSupportedException("VerkehrszahlenKtoWjmBerArtStpList.NewVerkehrszahlenKtoWjmBerArtStp: not stood in"); }
    }
}
