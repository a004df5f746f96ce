// Part 006's NumericComparer on the grid stand-in (stubs/Infragistics.Win.UltraWinGrid): orders grid cells by the
// decimal value in a named column of their rows.
using System;
using System.Collections;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface;
using Xunit;

namespace Torderel.Tests.Buchen
{
    public class NumericComparerTests
    {
        [Fact]
        public void Sort_PutsEmptyAndZeroFirst_ThenOrdersByValue_AndRefusesText()
        {
            var band = new UltraGridBand();
            UltraGridColumn betrag = band.Columns.Add("Betrag");
            // Each call makes its own row in the one band, so every compared cell reads its
            // "Betrag" value from a separate row.
            Func<object, UltraGridCell> cell = value =>
            {
                var row = new UltraGridRow(band);
                row.SetCellValue(betrag, value);
                return new UltraGridCell(row);
            };
            // The seven values mix decimal, int, string, null, empty string and DBNull, so the
            // comparer has to read each of these kinds from the column.
            var cells = new ArrayList(new object[] { 5m, null, "-3", 0, "", 2.5m, DBNull.Value }.Select(cell).ToArray());

            cells.Sort(new NumericComparer("Betrag"));

            object[] sorted = cells.Cast<UltraGridCell>().Select(c => c.Row.GetCellValue(betrag)).ToArray();
            // The four empty or zero entries compare as equal to one another, so only which values
            // land in front is checked, not their order.
            Assert.All(sorted.Take(4), v => Assert.True(v == null || v is DBNull || "".Equals(v) || 0.Equals(v)));
            // The string "-3" is ordered by its value, ahead of 2.5 and 5, yet still behind the
            // empty and zero entries.
            Assert.Equal(new object[] { "-3", 2.5m, 5m }, sorted.Skip(4));
            Assert.Throws<FormatException>(() => new NumericComparer("Betrag").Compare(cell("zwölf"), cell(1m)));
        }
    }
}
