// Stand-in for the framework grid's row.

namespace Torderel.Framework.Windows.Controls
{
    public class GridRow
    {
        public GridRow(object bindedObject)
        {
            BindedObject = bindedObject;
        }

        /// <summary>The data object the row shows.</summary>
        public object BindedObject { get; private set; }
    }
}
