// Stands in for RnrFaelligOption of the product outside the repository: the values of the client's AusgleichRnrFaelligkeit (a
// number, which the product also compares with 1); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class RnrFaelligOption
    {
        public const short BasierendRnr = 1;
    }
}
