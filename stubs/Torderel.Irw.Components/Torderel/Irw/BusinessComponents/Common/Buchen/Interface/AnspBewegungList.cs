// Stands in for the class AnspBewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AnspBewegungList : SmartObjectList<IAnspBewegung>, IAnspBewegungList
    {
        public AnspBewegungList() : base(typeof(AnspBewegungSmart)) { }

        public dynamic NewAnspBewegung() { return new AnspBewegungSmart(); }
    }
}
