// Stands in for the enum SchalterTyp of the product outside the repository: a switch as the booking records keep it
// (Nein 0, Ja 1: the additional-attribute export reads an entered field's "...Eing == 1").
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum SchalterTyp
    {
        Nein = 0,
        Ja = 1
    }
}
