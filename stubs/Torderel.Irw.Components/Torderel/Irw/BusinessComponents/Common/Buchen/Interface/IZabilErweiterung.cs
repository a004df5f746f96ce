// Stands in for the interface IZabilErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IZabilErweiterung : Torderel.Irw.Kernel.IBaseObject
    {
    }
}
