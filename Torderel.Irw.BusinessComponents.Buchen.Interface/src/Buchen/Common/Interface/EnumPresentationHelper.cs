/*
 * Builds a display list for an enum type T with one pair per member: the key is the member's
 * DescriptionAttribute text or, without one, its name, and the value is the member itself.
 */
using System.Collections.Generic;
using System;
using System.Reflection;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public class EnumPresentationHelper<T>
    {
        public static List<KeyValuePair<string,T>> GetEnumAsList()
        {
            // T is unconstrained, so a non-enum type is rejected here with ArgumentException.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("Type is not an enumeration.");
            }

            List<KeyValuePair<string, T>> displayListStrucs = new List<KeyValuePair<string, T>>();

            // GetValues and GetNames return members in the same value order, so index i pairs a
            // name with its value.
            T[] values = (T[])Enum.GetValues(typeof(T));
            string[] names = Enum.GetNames(typeof(T));

            for (int i = 0; i < values.GetLength(0); i++)
            {
                FieldInfo fi = typeof(T).GetField(names[i]);
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                string description = names[i];

                if (attributes.Length > 0)
                {
                    description = attributes[0].Description;
                }

                displayListStrucs.Add(new KeyValuePair<string, T>(description, values[i]));
            }

            return displayListStrucs;
        }

    }
}
