// Stand-in for the kernel's list of a consultant's administered objects (IVerwaltRzKList) that the context service stand-in fills from the data path's database: a list of IVerwaltRzK.
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class VerwaltRzKList : List<IVerwaltRzK>
    {
    }
}
