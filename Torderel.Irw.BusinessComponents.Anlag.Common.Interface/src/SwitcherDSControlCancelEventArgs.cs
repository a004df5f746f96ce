/*
 * Extends the cancelable selection args with the index of the selected item. The index is nullable
 * and stored as given, so null passes through unchanged. Cancel and SelectedItem come from the
 * base class.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Represents a DataSource based switcher control KeyDown and LostFocus selection args
    /// </summary>
    public sealed class SwitcherDSControlCancelEventArgs : SwitcherControlCancelEventArgs
    {
        private readonly int? selectedIndex;

        /// <summary>
        /// Selected index of the item
        /// </summary>
        public int? SelectedIndex { get { return selectedIndex; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedItem">Selected item.</param>
        /// <param name="selectedIndex">Selected index.</param>
        public SwitcherDSControlCancelEventArgs(object selectedItem, int? selectedIndex)
            : base(selectedItem)
        {
            this.selectedIndex = selectedIndex;
        }
    }
}
