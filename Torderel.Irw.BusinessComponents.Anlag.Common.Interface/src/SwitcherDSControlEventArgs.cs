/*
 * Event data for a selection in a data-source switcher control, carrying the selected item, its
 * value, and its index. Unlike SwitcherDSControlCancelEventArgs, it derives directly from
 * EventArgs and has no Cancel, so handlers can only read what was selected. All three values are
 * fixed in the constructor, and the index is nullable.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;

    /// <summary>
    /// Represents a DataSource based switcher control TextChanged selection args
    /// </summary>
    public sealed class SwitcherDSControlEventArgs : EventArgs
    {
        private readonly int? selectedIndex;
        private readonly object selectedItem;
        private readonly object selectedValue;

        /// <summary>
        /// Selected index of the item
        /// </summary>
        public int? SelectedIndex { get { return selectedIndex; } }

        /// <summary>
        /// Selected item of the item
        /// </summary>
        public object SelectedItem { get { return selectedItem; } }

        /// <summary>
        /// Selected value of the item
        /// </summary>
        public object SelectedValue { get { return selectedValue; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedItem">Selected item.</param>
        /// <param name="selectedValue">Selected value.</param>
        /// <param name="selectedIndex">Selected index.</param>
        public SwitcherDSControlEventArgs(object selectedItem, object selectedValue, int? selectedIndex)
        {
            // The constructor takes item, value, and index in that order. The assignment order
            // here does not matter, but swapping the two object arguments at a call site would
            // still compile.
            this.selectedIndex = selectedIndex;
            this.selectedItem = selectedItem;
            this.selectedValue = selectedValue;
        }
    }
}
