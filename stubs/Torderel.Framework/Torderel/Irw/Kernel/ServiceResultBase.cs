// Stand-in for the kernel's base of every service result container.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public abstract class ServiceResultBase
    {
    }
}
