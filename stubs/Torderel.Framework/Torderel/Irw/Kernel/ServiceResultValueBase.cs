// Stand-in for the kernel's service result that carries a value.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class ServiceResultValueBase<T> : ServiceResultBase
    {
        public ServiceResultValueBase()
        {
        }

        public ServiceResultValueBase(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }
}
