// Stands in for the interface IBuchungsstapel of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungsstapel
    {
        dynamic Copy();
        int Stapelidentifikator { get; set; }
        short Stapelkategorie { get; set; }
    }
}
