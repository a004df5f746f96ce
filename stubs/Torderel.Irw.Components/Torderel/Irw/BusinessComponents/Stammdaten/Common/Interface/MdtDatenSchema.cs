// Stand-in for the table schemas of the product's generated master-data objects: one column per
// simple property of the data-object interface.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public static class MdtDatenSchema
    {
        public static DataTable CreateTable(Type itemInterface, string name)
        {
            var table = new DataTable(name);
            foreach (PropertyInfo property in AllProperties(itemInterface))
            {
                Type nullable = Nullable.GetUnderlyingType(property.PropertyType);
                Type type = nullable ?? property.PropertyType;
                if (table.Columns.Contains(property.Name) || !(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid)))
                {
                    continue;
                }
                DataColumn column = table.Columns.Add(property.Name, type.IsEnum ? Enum.GetUnderlyingType(type) : type);
                if (type == typeof(DateTime))
                {
                    // Dates are stored as given, without the local offset.
                    column.DateTimeMode = DataSetDateTime.Unspecified;
                }
                if (nullable == null && type.IsValueType)
                {
                    column.DefaultValue = Activator.CreateInstance(column.DataType);
                }
            }
            return table;
        }

        private static IEnumerable<PropertyInfo> AllProperties(Type type)
        {
            // The data-object state (IsNew, HasChanged, ...) is the row's, not a column.
            return new[] { type }.Concat(type.GetInterfaces()).Where(t => t != typeof(Torderel.Framework.Data.Daly.DataObjects.IDataObject)).SelectMany(t => t.GetProperties());
        }
    }
}
