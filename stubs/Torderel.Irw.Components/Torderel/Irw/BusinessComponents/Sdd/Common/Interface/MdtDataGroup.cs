// Stands in for the enum MdtDataGroup of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public enum MdtDataGroup
    {
        AdressatIrw,
        AllgemeineMandatsdaten,
        AllgemeineMdtDaten,
        Allgemeines,
        Mandantendaten,
        MdtBasisdaten,
        Opos,
        Common,
        SddStamm
    }
}
