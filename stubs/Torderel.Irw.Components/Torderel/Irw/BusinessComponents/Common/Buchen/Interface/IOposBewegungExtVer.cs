// Stands in for the interface IOposBewegungExtVer of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IOposBewegungExtVer
    {
        dynamic Belegdatum { get; set; }
        dynamic Belegidentifikator { get; set; }
        dynamic BuchungsjahrBeginn { get; set; }
        dynamic Gegenkontonummer { get; set; }
        dynamic OpBewegungID { get; set; }
        dynamic SollHabenKennz { get; set; }
        dynamic Stapelidentifikator { get; set; }
    }
}
