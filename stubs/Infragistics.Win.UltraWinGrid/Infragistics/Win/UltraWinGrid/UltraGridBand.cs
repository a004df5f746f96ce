// Stand-in for Infragistics' UltraGridBand (UltraWinGrid): a band and its columns.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }
}
