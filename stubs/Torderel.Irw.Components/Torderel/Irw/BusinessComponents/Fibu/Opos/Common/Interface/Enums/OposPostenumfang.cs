// Stands in for the enum OposPostenumfang of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public enum OposPostenumfang
    {
        OffeneP
    }
}
