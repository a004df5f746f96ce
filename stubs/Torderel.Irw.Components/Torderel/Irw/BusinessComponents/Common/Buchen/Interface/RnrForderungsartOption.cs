// Stands in for RnrForderungsartOption of the product outside the repository: the values of the client's
// ForderungsartUnterstuetzenDeb (a number, 0/1); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class RnrForderungsartOption
    {
        public const short Ja = 1;
    }
}
