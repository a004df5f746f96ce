// Stand-in for the framework's ExtendedGridComboBox: a drop-down list showing several columns of its items.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>
    /// A drop-down list whose items show several members of their object; DropDownControl holds the
    /// columns of the items for the callers that arrange them.
    /// </summary>
    public class ExtendedGridComboBox : ComboBox
    {
        private readonly ExtendedGrid dropDownControl = new ExtendedGrid();
        private string[] displayMembers;
        private string separator;

        public ExtendedGridComboBox()
        {
            Format += OnFormatItem;
        }

        public ExtendedGrid DropDownControl
        {
            get { return dropDownControl; }
        }

        public bool ColumnHeadersVisible
        {
            get { return dropDownControl.ColumnHeadersVisible; }
            set { dropDownControl.ColumnHeadersVisible = value; }
        }

        public WorkItem OwnerWorkItem { get; set; }

        /// <summary>
        /// Whether the drop-down offers a row for a new entry (text AddNewRowPrompt); choosing it raises
        /// AddNewClicked. The stand-in's drop-down is a plain list and offers no such row.
        /// </summary>
        public bool AddNewRow { get; set; }

        public string AddNewRowPrompt { get; set; }

        public event EventHandler<EventArgs> AddNewClicked;

        /// <summary>The row of the selected item (its object as BindedObject).</summary>
        public GridRow SelectedRow
        {
            get { return SelectedItem == null ? null : new GridRow(SelectedItem); }
            set
            {
                if (value != null)
                {
                    SelectedItem = value.BindedObject;
                }
            }
        }

        /// <summary>Shows each item as the values of these members joined by the separator.</summary>
        public void SetDisplayMembers(string[] members, string separator)
        {
            displayMembers = members;
            this.separator = separator;
            FormattingEnabled = true;
            RefreshItems();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            dropDownControl.DataSource = DataSource;
            base.OnDataSourceChanged(e);
        }

        private void OnFormatItem(object sender, ListControlConvertEventArgs e)
        {
            if (displayMembers == null || e.ListItem == null)
            {
                return;
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(e.ListItem);
            e.Value = string.Join(separator, displayMembers.Select(m =>
            {
                PropertyDescriptor property = properties.Find(m, true);
                object value = property == null ? null : property.GetValue(e.ListItem);
                return value == null ? string.Empty : value.ToString();
            }).ToArray());
        }
    }
}
