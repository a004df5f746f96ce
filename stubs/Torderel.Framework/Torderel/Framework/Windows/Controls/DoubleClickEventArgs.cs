// Stand-in for the framework grid's DoubleClickEventArgs.
using System;

namespace Torderel.Framework.Windows.Controls
{
    public class DoubleClickEventArgs : EventArgs
    {
        public DoubleClickEventArgs(GridRow row)
        {
            Row = row;
        }

        public GridRow Row { get; private set; }
    }
}
