// Stands in for the enum VerweisartEnum of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum VerweisartEnum
    {
        Dokumentenmanager,
        ElektronischerKassenbeleg,
        ElektronischerRechnungsbeleg,
        ElektronischerZahlsatz,
        Kontoauszug,
        Rechnung,
        Zahlsatz
    }
}
