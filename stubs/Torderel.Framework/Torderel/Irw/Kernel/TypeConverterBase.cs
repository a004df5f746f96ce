// Stands in for the kernel's TypeConverterBase: base of the product's value type converters. A converter is
// attached to a list (ICustomProperties bag) for the properties a predicate picks; converters that format with
// the client's settings are built with the call context.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.Irw.Kernel
{
    public class TypeConverterBase : TypeConverter
    {
        public const string ListKey = "Torderel.Irw.Kernel.TypeConverterBase";

        public TypeConverterBase()
        {
        }

        public TypeConverterBase(IContext context)
        {
            Context = context;
        }

        public IContext Context { get; private set; }

        /// <summary>Puts the converter and the property filter into the list's bag (lists without a bag are left alone).</summary>
        public static void AttachConverterToList(object list, TypeConverter converter, Predicate<PropertyDescriptor> canConvert)
        {
            Torderel.Framework.Data.ICustomProperties customProperties = list as Torderel.Framework.Data.ICustomProperties;
            if (customProperties != null)
            {
                customProperties.CustomProperties[ListKey] = new KeyValuePair<TypeConverter, Predicate<PropertyDescriptor>>(converter, canConvert);
            }
        }
    }
}
