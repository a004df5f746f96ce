// Stands in for the framework's DataObjectPropertyDescriptor: the property descriptor of a data-object list
// column, whose type converter can be set (the Buchen parts attach their value type converters this way).
using System;
using System.ComponentModel;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    /// <summary>
    /// Reads and writes one named value of a DataObject through the descriptor's name; any other
    /// component reads as null and ignores writes, and a converter set through SetConverter
    /// replaces the default one.
    /// </summary>
    public class DataObjectPropertyDescriptor : PropertyDescriptor
    {
        private readonly Type componentType;
        private readonly Type propertyType;
        private TypeConverter converter;

        public DataObjectPropertyDescriptor(string name, Type componentType, Type propertyType)
            : base(name, null)
        {
            this.componentType = componentType;
            this.propertyType = propertyType;
        }

        public override Type ComponentType
        {
            get { return componentType; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            get { return propertyType; }
        }

        public override TypeConverter Converter
        {
            get { return converter ?? base.Converter; }
        }

        public void SetConverter(TypeConverter typeConverter)
        {
            converter = typeConverter;
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            DataObject dataObject = component as DataObject;
            return dataObject == null ? null : dataObject[Name];
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            DataObject dataObject = component as DataObject;
            if (dataObject != null)
            {
                dataObject[Name] = value;
            }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
