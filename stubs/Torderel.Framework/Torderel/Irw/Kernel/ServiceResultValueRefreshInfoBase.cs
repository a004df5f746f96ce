// Stand-in for the kernel's service result with a value and refresh information.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultValueRefreshInfoBase<T> : ServiceResultRefreshInfoBase
    {
        public ServiceResultValueRefreshInfoBase()
        {
        }

        public ServiceResultValueRefreshInfoBase(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }
}
