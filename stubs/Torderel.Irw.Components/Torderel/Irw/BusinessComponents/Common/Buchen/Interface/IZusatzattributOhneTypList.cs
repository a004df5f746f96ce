// Stands in for the interface IZusatzattributOhneTypList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZusatzattributOhneTypList : IList<IZusatzattributOhneTyp>, Torderel.Irw.Kernel.IBaseList
    {
        new IZusatzattributOhneTyp this[int index] { get; set; }
        dynamic NewZusatzattributOhneTyp();
    }
}
