// Stands in for the interface ITMP_SAMMELZ of the product outside the repository: a collective account of a function type's FSDE range (only what the Buchen/Fibu parts use).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface ITMP_SAMMELZ
    {
        short FSDT { get; set; }
        short FSDEvon { get; set; }
        short FSDEbis { get; set; }
        int SKtoNr { get; set; }
    }
}
