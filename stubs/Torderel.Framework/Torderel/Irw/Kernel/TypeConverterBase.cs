// Stands in for the kernel's TypeConverterBase: base of the product's value type converters.
using System.ComponentModel;

namespace Torderel.Irw.Kernel
{
    public class TypeConverterBase : TypeConverter
    {
    }
}
