/*
 * Orders UltraWinGrid cells by the decimal value in a named column of their rows, placing empty
 * and zero values before all others.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface
{
    /// <summary>
    /// Vergleicht zwei Decimal-Werte
    /// </summary>
    public sealed class NumericComparer : IComparer
    {
        /// <summary>
        /// Column key looked up in each row's own band, so both rows must have a column of this
        /// name.
        /// </summary>
        private string col;

        public NumericComparer(string column)
        {
            this.col = column;
        }

        /// <summary>
        /// Both arguments must be UltraGridCell, or the casts throw InvalidCastException. Null,
        /// DBNull, empty text and zero all count as empty. Two empties are equal, an empty sorts
        /// before any non-zero value, and two non-zero values compare as decimals. For example, 0
        /// against 5 gives -1, and -3 against null gives 1, so negative values also sort after
        /// empty cells. Text that is not a number makes Convert.ToDecimal throw FormatException.
        /// </summary>
        public int Compare(object x, object y)
        {
            int descending = 0;
            UltraGridCell cellX = (UltraGridCell)x;
            UltraGridCell cellY = (UltraGridCell)y;
            UltraGridRow rowX = cellX.Row;
            UltraGridRow rowY = cellY.Row;

            // Get the corresponding UltraGridColumn. 

            UltraGridColumn columnX = rowX.Band.Columns[col];
            UltraGridColumn columnY = rowY.Band.Columns[col];

            // Get the actual decimal values from the corresponding cells.

            object valueX = rowX.GetCellValue(columnX);
            object valueY = rowY.GetCellValue(columnY);
            if ((valueX == null || valueX is System.DBNull || string.IsNullOrEmpty(valueX.ToString())
                || Convert.ToDecimal(valueX, CultureInfo.InvariantCulture.NumberFormat) == 0))
            {
                if ((valueY == null || valueY is System.DBNull || string.IsNullOrEmpty(valueY.ToString())
                || Convert.ToDecimal(valueY, CultureInfo.InvariantCulture.NumberFormat) == 0))
                {
                    descending = 0;
                }
                else
                {
                    descending = -1;
                }
            }
            else
            {
                if ((valueY == null || valueY is System.DBNull || string.IsNullOrEmpty(valueY.ToString())
                || Convert.ToDecimal(valueY, CultureInfo.InvariantCulture.NumberFormat) == 0))
                {
                    descending = 1;
                }
                else
                {
                    descending = Comparer.DefaultInvariant.Compare(Convert.ToDecimal(valueX, CultureInfo.InvariantCulture.NumberFormat),
                        Convert.ToDecimal(valueY, CultureInfo.InvariantCulture.NumberFormat));
                } 
            }

            return descending;
        }
    }
}
