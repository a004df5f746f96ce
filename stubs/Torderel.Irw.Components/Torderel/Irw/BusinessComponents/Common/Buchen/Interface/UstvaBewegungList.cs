// Stands in for the class UstvaBewegungList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class UstvaBewegungList : SmartObjectList<IUstvaBewegung>, IUstvaBewegungList
    {
        public UstvaBewegungList() : base(typeof(UstvaBewegungSmart)) { }

        public dynamic NewUstvaBewegung() { return new UstvaBewegungSmart(); }
    }
}
