// Stands in for the framework's ExtenderWorkerBase: base of data-element extenders; CanExtend decides per
// extendee, GetLastPropertyDescriptor gives the property the extender context ends at.
using System.ComponentModel;

namespace Torderel.Framework.Extenders
{
    public abstract class ExtenderWorkerBase
    {
        public virtual bool CanExtend(object extendee, IExtenderContext extenderContext)
        {
            return false;
        }

        protected PropertyDescriptor GetLastPropertyDescriptor(IExtenderContext extenderContext)
        {
            return extenderContext == null ? null : extenderContext.LastPropertyDescriptor;
        }
    }
}
