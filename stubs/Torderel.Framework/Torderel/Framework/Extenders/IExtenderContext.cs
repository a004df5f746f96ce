// Stands in for the framework's IExtenderContext: the property path an extender is asked about.
using System.ComponentModel;

namespace Torderel.Framework.Extenders
{
    public interface IExtenderContext
    {
        PropertyDescriptor LastPropertyDescriptor { get; }
    }
}
