/*
 * Shows a date stored as the number JJJJMMTT (e.g. 20240101) as a DateTime and takes a DateTime
 * back as that number. 0 or a number before the base date given to the constructor stands for "no
 * date" and is shown as null; null is stored as 0.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Converts between a JJJJMMTT number and a nullable DateTime.
    /// </summary>
    public class JJJJMMTTToDateTimeTypeConverter : TypeConverter
    {
        private readonly DateTime baseDate;

        public JJJJMMTTToDateTimeTypeConverter(DateTime baseDate)
        {
            this.baseDate = baseDate;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(DateTime) || sourceType == typeof(DateTime?) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(DateTime) || destinationType == typeof(DateTime?) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>A DateTime (or null) to its JJJJMMTT number (0 for none).</summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
            {
                return 0;
            }
            if (value is DateTime)
            {
                var date = (DateTime)value;
                return date.Year * 10000 + date.Month * 100 + date.Day;
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>A JJJJMMTT number to its DateTime; 0 or a date before the base date gives null.</summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(DateTime) || destinationType == typeof(DateTime?))
            {
                int number = value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                if (number <= 0)
                {
                    return null;
                }
                var date = new DateTime(number / 10000, number / 100 % 100, number % 100);
                return date < baseDate ? (object)null : date;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
