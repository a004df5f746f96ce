// Stands in for the class ZusatzinformationParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZusatzinformationParams
    {
        public BelegKeyList BelegKeys { get; } = new BelegKeyList();
    }
}
