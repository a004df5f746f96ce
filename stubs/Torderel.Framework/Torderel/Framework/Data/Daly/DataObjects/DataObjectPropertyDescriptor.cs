// Stands in for the class DataObjectPropertyDescriptor of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class DataObjectPropertyDescriptor
    {
        public dynamic SetConverter(dynamic a1) { throw new NotSupportedException("DataObjectPropertyDescriptor.SetConverter: not stood in"); }
    }
}
