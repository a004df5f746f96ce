// Stand-in for the framework's CopyFrom on IDataObject: takes over the values of another data object.
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public static class DataObjectExtensions
    {
        /// <summary>Copies the values of the source's columns that the target also has.</summary>
        public static void CopyFrom(this IDataObject target, IDataObject source)
        {
            var dataObject = target as DataObject;
            if (dataObject != null)
            {
                dataObject.CopyFrom(source);
                return;
            }
            if (source == null)
            {
                return;
            }
            foreach (DataColumn column in source.DataContainer.Table.Columns)
            {
                if (target.DataContainer.Table.Columns.Contains(column.ColumnName))
                {
                    target[column.ColumnName] = source[column.ColumnName];
                }
            }
        }
    }
}
