// Stands in for the interface IOPOSSaldenOpNummer of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public interface IOPOSSaldenOpNummer
    {
        dynamic Belegdatum { get; set; }
        dynamic Kontonummer { get; set; }
        dynamic RechBlockNummer { get; set; }
        dynamic UmsatzHaben { get; set; }
        dynamic UmsatzSoll { get; set; }
    }
}
