// Stands in for the kernel's StandardTypeConverter (Torderel.Irw.Kernel: every user imports that namespace, not all import Framework.Dataelements); what the Buchen/Fibu and Sdd parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class StandardTypeConverter
    {
        public const string ListKey = "StandardTypeConverter";

        public StandardTypeConverter()
        {
        }

        /// <summary>A converter for the values of one client context (Sdd).</summary>
        public StandardTypeConverter(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        /// <summary>Stores the converter in the list's property bag (Sdd).</summary>
        public static void AttachConverterToList(Torderel.Framework.Data.ICustomProperties list, StandardTypeConverter converter)
        {
            if (list != null)
            {
                list.CustomProperties[ListKey] = converter;
            }
        }
    }
}
