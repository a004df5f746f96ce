// Stands in for the class DataelementValueTypeConverter of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public class DataelementValueTypeConverter : System.ComponentModel.TypeConverter
    {
        /// <summary>A value of an enumeration data element as its meaning (Sdd); other values as text.</summary>
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
        {
            var dataelementContext = context as DataelementValueTypeDescriptorContext;
            if (destinationType == typeof(string) && value != null && dataelementContext != null)
            {
                var element = dataelementContext.DataelementManager.GetProjectInventory(dataelementContext.Dataelement.Inventory)
                    .GetDataelement<ISingleValueEnumerationDataelement>(dataelementContext.Dataelement.Id);
                ISingleValue single = element == null ? null : element.GetSingleValue(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                if (single != null)
                {
                    return single.MeaningValue;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        /// <summary>The manager the value type converters use when none is handed to them (Buchen).</summary>
        public static IDataelementManager DefaultDataelementManager { get; set; } = new DataelementManager();
        /// <summary>The resource manager for callers without one (Bestandsmanager texts): the key where no text exists.</summary>
        public static Torderel.Framework.ResourceDataModel.IResourceDataManager DefaultResourceDataManager { get; set; } = new Torderel.Framework.ResourceDataModel.ResourceDataManager();
    }
}
