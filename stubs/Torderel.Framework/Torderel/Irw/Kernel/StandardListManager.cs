// Stand-in for the kernel's StandardListManager: attaches the standard list extensions of a
// Context (or a converter) to a list that carries custom properties.
using Torderel.Framework.Data;


namespace Torderel.Irw.Kernel
{
    public static class StandardListManager
    {
        public const string ContextKey = "StandardListExtensions.Context";

        public static void AttachStandardListExtensions(ICustomProperties list, Context context)
        {
            if (list != null)
            {
                list.CustomProperties[ContextKey] = context;
            }
        }

        public static void AttachStandardListExtensions(ICustomProperties list, StandardTypeConverter converter)
        {
            StandardTypeConverter.AttachConverterToList(list, converter);
        }
    }
}
