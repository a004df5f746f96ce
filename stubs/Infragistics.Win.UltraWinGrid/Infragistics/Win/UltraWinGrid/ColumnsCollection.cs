// Stand-in for Infragistics' ColumnsCollection (UltraWinGrid): the columns of a band by key.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection
    {
        private readonly Dictionary<string, UltraGridColumn> columns = new Dictionary<string, UltraGridColumn>();

        public UltraGridColumn this[string key] => columns[key];

        public UltraGridColumn Add(string key)
        {
            var column = new UltraGridColumn(key);
            columns.Add(key, column);
            return column;
        }
    }
}
