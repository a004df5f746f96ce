// Stands in for the class ExtendedDataObjectSet of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel.Kernel.MappedObjects
{
    public class ExtendedDataObjectSet
    {
        public ExtendedDataObjectSet()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public ExtendedDataObjectSet(object a1)
        {
        }

        public dynamic AddList(dynamic a1 = null) { throw new NotSupportedException("ExtendedDataObjectSet.AddList: not stood in"); }
        public dynamic DataObjectLists { get; set; }
        public dynamic Dispose() { throw new NotSupportedException("ExtendedDataObjectSet.Dispose: not stood in"); }
    }
}
