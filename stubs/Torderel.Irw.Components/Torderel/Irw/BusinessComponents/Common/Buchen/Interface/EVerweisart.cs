// Stands in for the enum EVerweisart of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum EVerweisart
    {
        // The same Verweisart column as StapelVerweisart: a document link is VerweisartEnum.Dokumentenmanager (0); the
        // kinds VerweisartEnum lacks come after its last (6).
        Belegverweis = 7,
        Digital = 0,
        NichtVorhanden = 8
    }
}
