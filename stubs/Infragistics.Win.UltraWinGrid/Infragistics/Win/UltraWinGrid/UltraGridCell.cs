// Stand-in for Infragistics' UltraGridCell (UltraWinGrid): a cell of a row.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        public UltraGridCell(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; }
    }
}
