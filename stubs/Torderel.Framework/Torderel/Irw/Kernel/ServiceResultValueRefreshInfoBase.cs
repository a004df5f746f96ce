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

        /// <summary>The result as a plain value result (Buchen hands a write's count on as ServiceResultValueBase).</summary>
        public static implicit operator ServiceResultValueBase<T>(ServiceResultValueRefreshInfoBase<T> result)
        {
            return result == null ? null : new ServiceResultValueBase<T>(result.Value);
        }
    }
}
