// Stand-in for the framework grid's selection.
using System.Collections.Generic;

namespace Torderel.Framework.Windows.Controls
{
    public class GridSelection
    {
        public GridSelection(IEnumerable<GridRow> rows)
        {
            Rows = new List<GridRow>(rows);
        }

        public IList<GridRow> Rows { get; private set; }
    }
}
