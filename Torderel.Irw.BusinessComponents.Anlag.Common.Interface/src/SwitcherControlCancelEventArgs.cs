/*
 * Event data for a cancelable selection in a switcher control. The selected item is fixed at
 * construction, while Cancel starts false and any handler may set it. Because all handlers share
 * one instance, the last value written is the one left on it.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Cancelable selection args of a switcher control
    /// </summary>
    public class SwitcherControlCancelEventArgs : EventArgs
    {
        /// <summary>
        /// Indicates whether the selection should proceed
        /// </summary>
        public bool Cancel { get; set; }

        private readonly object selectedItem;
        /// <summary>
        /// The selection item
        /// </summary>
        public object SelectedItem
        {
            get { return selectedItem; }
        }

        public SwitcherControlCancelEventArgs(object selectedItem)
            : base()
        {
            this.selectedItem = selectedItem;
        }
    }
}
