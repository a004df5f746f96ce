// Stand-in for the framework grid's SelectionChangedEventArgs.
using System;

namespace Torderel.Framework.Windows.Controls
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(GridSelection selection)
        {
            Selection = selection;
        }

        public GridSelection Selection { get; private set; }
    }
}
