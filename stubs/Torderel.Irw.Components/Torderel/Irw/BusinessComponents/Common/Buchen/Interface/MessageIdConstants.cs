// Stands in for the enum MessageIdConstants of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum MessageIdConstants
    {
        KontenartInvalid,
        KontenzuordnungInvalid,
        KontonummerInvalid,
        Kost1KostenstelleInvalid,
        Kost1KostenstelleNotAllowed,
        Kost2KostenstelleInvalid,
        Kost2KostenstelleNotAllowed,
        KostEmpty,
        KostInvalid,
        KostNotAllowed
    }
}
