// Stand-in for the framework grid's sort key.

namespace Torderel.Framework.Windows.Controls
{
    public class ColumnSort
    {
        public ColumnSort(string key, bool descending)
        {
            Key = key;
            Descending = descending;
        }

        public string Key { get; private set; }

        public bool Descending { get; private set; }
    }
}
