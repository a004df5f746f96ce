// Stands in for the interface IVerkehrszahlenKtoWjmBerArtStpList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IVerkehrszahlenKtoWjmBerArtStpList : IList<IVerkehrszahlenKtoWjmBerArtStp>
    {
        System.Data.DataTable DataContainer { get; }
        IVerkehrszahlenKtoWjmBerArtStp NewVerkehrszahlenKtoWjmBerArtStp();
    }
}
