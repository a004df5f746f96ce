/*
 * Shows blank text instead of placeholder values for the three properties RechDat, ZahlDat and
 * ZahlZeitInTagen, and passes every other value through unchanged. CanConvert is the name filter
 * that both AttachConverterToList and CanConvertTo use, but ConvertTo has its own switch, so a new
 * property name needs a case in both places. No conversion ever runs from text back to a value.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public class SkontopruefungValueTypeConverter : TypeConverterBase
    {
        public SkontopruefungValueTypeConverter()
		{
        }
    
        public static void AttachConverterToList(Torderel.Framework.Data.Daly.DataObjects.DataObjectList list, SkontopruefungValueTypeConverter converter)
        {
            // Hands CanConvert on as the property filter, the same test CanConvertTo applies.
            AttachConverterToList(list, converter, CanConvert);
        }

        private static bool CanConvert(PropertyDescriptor propertyDescriptor)
        {
            bool canConvert = false;

            if (propertyDescriptor != null)
            {
                switch (propertyDescriptor.Name)
                {
                    case "RechDat":
                    case "ZahlDat":
                    case "ZahlZeitInTagen":
                        canConvert = true;
                        break;
                    default:
                        break;
                }
            }

            return canConvert;
        }

        #region TypeConverter Overrides

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Always false, so nothing is parsed back through this converter; ConvertFrom below
            // returns its input as it is.
            return false;
        }

        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            bool canConvert = false;

            // Without a context there is no property name to test, so the answer stays false.
            if (context != null)
            {   
                canConvert = CanConvert(context.PropertyDescriptor);
            }

            //
            // WICHTIG: Keine Basis-Implementation aufrufen.
            // Ziel ist es keine TypeConverter-Konvertierungen in diesem Spezialfall zu machen!
            //

            return canConvert;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            //
            // WICHTIG: Keine Basis-Implementation aufrufen.
            // Ziel ist es keine TypeConverter-Konvertierungen in diesem Spezialfall zu machen!
            // 

            return value;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // destinationType is never checked: the result is either an empty string or the
            // untouched value, whatever type was requested.
            object obj = value;

            if (context != null)
            {
                switch (context.PropertyDescriptor.Name)
                {
                    case "RechDat":
                    case "ZahlDat":
                        // The is-check guards the cast, so a null or non-DateTime value is
                        // returned as it is.
                        if (value is DateTime && (DateTime)value == DateTime.MinValue)
                        {
                            obj = "";
                        }
                        break;
                    case "ZahlZeitInTagen":
                        // Any value convertible to Int16 is accepted: a short or int -1 becomes
                        // "", while 0 or 14 is returned unchanged.
                        if (value != null && Convert.ToInt16(value) == -1)
                        {
                            obj = "";
                        }
                        break;
                    default:
                        break;
                }
            }

            //
            // WICHTIG: Keine Basis-Implementation aufrufen 
            // (Ziel: keine TypeConverter-Konvertierungen in diesem Spezialfall).
            //
            return obj;
        }

        #endregion
    }
}
