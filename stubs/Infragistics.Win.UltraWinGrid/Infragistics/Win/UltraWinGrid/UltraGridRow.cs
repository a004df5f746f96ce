// Stand-in for Infragistics' UltraGridRow (UltraWinGrid): a row of a band, holding its cell values by column key.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public UltraGridRow(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; }

        public object GetCellValue(UltraGridColumn column)
        {
            object value;
            return values.TryGetValue(column.Key, out value) ? value : null;
        }

        public void SetCellValue(UltraGridColumn column, object value)
        {
            values[column.Key] = value;
        }
    }
}
