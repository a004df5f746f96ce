// Stand-in for Infragistics' UltraGridColumn (UltraWinGrid): a column of a band, known by its key.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
