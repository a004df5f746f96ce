/*
 * Declares a data-bound variant of the switcher. FillCombo accepts any class that implements
 * IBindingList, and ValueMember, DisplayMember and SelectedValue follow the usual Windows Forms
 * list-binding pattern. SetDisplayMembers joins several columns with a separator into one display
 * text. Unlike the plain switcher, SelectedItem is read-only and the index is a nullable int.
 */
using System;
using System.ComponentModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface ISwitcherDSControlWorkItem
    {
        // Switcher Control
        string ValueMember { get; set; }
        string DisplayMember { get; set; }
        object SelectedValue { get; set; }
        object SelectedItem { get; }
        /// <summary>
        /// Nullable, so null means no selection, separate from index 0.
        /// </summary>
        int? SelectedIndex { get; set; }
        bool DropDownList { get; set; }
        bool ColumnHeadersVisible { get; set; }
        string LabelText { get; set; }
        bool ReverseNavigatorButtons { get; set; }
        bool ShowWaitCursorWhenSwitching { get; set; }
        bool ReadOnlyModus { get; set; }
        bool AutoReadOnlyModus { get; set; }

        void ShowSwitcher(Context context, string workspaceKey, bool isShowPrevioursNextButton, bool isShowFirstLastButton);

        /// <summary>
        /// The constraint allows only reference types that implement IBindingList.
        /// </summary>
        void FillCombo<T>(T dataSource) where T : class, IBindingList;
        /// <summary>
        /// columnKeys is a params array, so any number of columns can be listed, joined by the
        /// separator.
        /// </summary>
        void SetDisplayMembers(string displayMembersSeparator, params string[] columnKeys);

        void SetWidth(string text);
        void SetToolTip(eSwitcherControlValue control, string presentationConstant, string resourceDataHandlerKey);
        void SetColumnInfo(SwitcherDSColumnInfo colInfo);

        event EventHandler<SwitcherDSControlEventArgs> Switched;
        event EventHandler<SwitcherDSControlCancelEventArgs> Switching;
    }
}
