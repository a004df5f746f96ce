// Stand-in for the product's ExtendedWriteOptions: what a master-data write stores besides the lists.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Flags]
    public enum ExtendedWriteOptions
    {
        None = 0,
        WriteBusinessObjectData = 1,
        WriteMdtDatenImBereichData = 2
    }
}
