// Stands in for the kernel's ServiceParametersBase: base class of the parameter objects handed to service calls.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceParametersBase
    {
    }
}
