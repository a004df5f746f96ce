// Stands in for the class StandardTypeConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public class StandardTypeConverter
    {
        public const string ListKey = "StandardTypeConverter";

        public StandardTypeConverter()
        {
        }

        /// <summary>A converter for the values of one client context (Sdd).</summary>
        public StandardTypeConverter(Torderel.Irw.Kernel.Context context)
        {
            Context = context;
        }

        public Torderel.Irw.Kernel.Context Context { get; private set; }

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
