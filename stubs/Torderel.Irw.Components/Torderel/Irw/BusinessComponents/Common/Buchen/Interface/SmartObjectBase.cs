// Stand-in helper for the generated booking data objects (the *Smart classes of the booking components): the
// kernel's SmartDataObject contract (values by name or position, filled from a data reader) over the public
// properties of the class (not the row members of DataObject), the property-wise Copy the Smart classes offer (and the
// data object's CopyFrom) and whether a property holds a value.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public abstract class SmartObjectBase : SmartDataObject
    {
        private PropertyInfo[] Properties
        {
            get { return PropertiesOf(GetType()); }
        }

        /// <summary>The values of a booking data object of the type: its readable and writable properties, in order (not the row
        /// members of DataObject); the columns of its list's table.</summary>
        public static PropertyInfo[] PropertiesOf(Type smartType)
        {
            return smartType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.CanWrite && p.DeclaringType != typeof(DataObject)).ToArray();
        }

        public override object this[string index]
        {
            get { return GetType().GetProperty(index).GetValue(this, null); }
            set { Set(GetType().GetProperty(index), value); }
        }

        public override object this[int index]
        {
            get { return Properties[index].GetValue(this, null); }
            set { Set(Properties[index], value); }
        }

        public override string NameFromIndex(int propertyIndex)
        {
            PropertyInfo[] properties = Properties;
            return propertyIndex >= 0 && propertyIndex < properties.Length ? properties[propertyIndex].Name : null;
        }

        public override object[] ToArray()
        {
            return Properties.Select(p => p.GetValue(this, null)).ToArray();
        }

        public override void Init(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                PropertyInfo property = GetType().GetProperty(reader.GetName(i));
                if (property != null && property.CanWrite)
                {
                    Set(property, reader.GetValue(i));
                }
            }
        }

        public override void Init(IDataReader reader, int[] fieldArray)
        {
            PropertyInfo[] properties = Properties;
            for (int i = 0; i < fieldArray.Length && i < reader.FieldCount; i++)
            {
                Set(properties[fieldArray[i]], reader.GetValue(i));
            }
        }

        /// <summary>Whether the property holds a value: not null and not its type's default (a date not the
        /// zero date).</summary>
        public bool HasPropertyValue(string name)
        {
            PropertyInfo property = GetType().GetProperty(name);
            object value = property == null ? null : property.GetValue(this, null);
            return value != null && !(value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));
        }

        /// <summary>The rows of a list of booking data objects for the data layer (its DataContainer): one column per property of
        /// the data object, each object a row not yet in the table (a single character as text, the null character and the zero date as no value).</summary>
        public static DataTable RowsOf(System.Collections.IEnumerable items, Type smartType)
        {
            var table = new DataTable(smartType.Name.EndsWith("Smart", StringComparison.Ordinal) ? smartType.Name.Substring(0, smartType.Name.Length - 5) : smartType.Name);
            PropertyInfo[] properties = PropertiesOf(smartType);
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, typeof(object));
            }
            foreach (object item in items)
            {
                table.Rows.Add(properties.Select(p => p.GetValue(item, null)).Select(v => v is char ? ((char)v == '\0' ? DBNull.Value : (object)v.ToString())
                    : v is DateTime && (DateTime)v == DateTime.MinValue ? DBNull.Value : v ?? DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>Copies the source's properties (a smart object has no row to copy).</summary>
        public override void CopyFrom(IDataObject source)
        {
            CopyProperties(this, source);
        }

        /// <summary>Copies every readable and writable property of the source onto the target.</summary>
        protected static void CopyProperties(object target, object source)
        {
            if (target == null || source == null)
            {
                return;
            }
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(DataObject)))
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property.CanRead && targetProperty != null && targetProperty.CanWrite)
                {
                    targetProperty.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }

        private void Set(PropertyInfo property, object value)
        {
            if (value is DBNull)
            {
                value = null;
            }
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && type != typeof(object) && !type.IsInstanceOfType(value))
            {
                value = Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            property.SetValue(this, value, null);
        }
    }
}
