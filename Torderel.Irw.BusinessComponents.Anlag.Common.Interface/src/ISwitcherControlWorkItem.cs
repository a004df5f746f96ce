/*
 * Declares a record-switcher control with first, previous, next and last buttons and a combo box.
 * It is shown inside a workspace and filled with plain object items. Switching carries
 * SwitcherControlCancelEventArgs and Switched carries an object payload. eSwitcherControlValue
 * names each part, so SetToolTip can target one of them.
 */
using System;
using Torderel.Framework.EventModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public enum eSwitcherControlValue
    {
        /// <summary>
        /// Values are fixed at 0 to 4, so stored or passed numbers keep their meaning; ComboBox is
        /// 4.
        /// </summary>
        ButtonFirst        = 0,
        ButtonNext         = 1,
        ButtonPreviours    = 2,
        ButtonLast         = 3,
        ComboBox           = 4,
    }

    public interface ISwitcherControlWorkItem
    {
        void ShowSwitcher(Context context, string workspaceKey, bool isShowPrevioursNextButton, bool isShowFirstLastButton);

        /// <summary>
        /// Items are untyped objects, and selectItem picks the initial entry.
        /// </summary>
        void FillCombo(object[] items, object selectItem);

        void SetWidth(string text);
        void SetToolTip(eSwitcherControlValue control, string presentationConstant, string resourceDataHandlerKey);

        // Switcher Control
        string LabelText { get; set; }
        object SelectedItem { get; set; }
        bool ReverseNavigatorButtons { get; set; }
        bool ShowWaitCursorWhenSwitching { get; set; }
        bool ReadOnlyModus { get; set; }
        bool AutoReadOnlyModus { get; set; }
        /// <summary>
        /// Nullable int, so null can stand for no custom colour apart from any colour value.
        /// </summary>
        int? BackColor { get; set; }

        event EventHandler<DataEventArgs<object>> Switched;
        event EventHandler<SwitcherControlCancelEventArgs> Switching;
    }
}
