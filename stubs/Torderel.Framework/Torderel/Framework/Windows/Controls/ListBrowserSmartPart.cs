// Stand-in for the framework's list browser view: a search box, an add-new link and an ExtendedGrid;
// the search text selects the first row whose search columns start with it, a double click or Enter
// confirms the selected rows.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    public class ListBrowserSmartPart : UserControl, IListBrowserSmartPart
    {
        private readonly ExtendedGrid grid = new ExtendedGrid { Dock = DockStyle.Fill };
        private readonly TextBox searchBox = new TextBox { Dock = DockStyle.Top };
        private readonly LinkLabel addNewLink = new LinkLabel { Dock = DockStyle.Bottom, Visible = false };
        private string[] searchColumnKeys = new string[0];
        private string key;

        public ListBrowserSmartPart()
        {
            Controls.Add(grid);
            Controls.Add(searchBox);
            Controls.Add(addNewLink);
            searchBox.TextChanged += delegate { Search(searchBox.Text); };
            searchBox.KeyDown += OnKeyDown;
            grid.GridControl.KeyDown += OnKeyDown;
            grid.DoubleClickSelectedRow += delegate { Confirm(); };
            addNewLink.LinkClicked += delegate
            {
                var handler = AddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler<DataEventArgs<ListBrowserResult>> NewListBrowserResult;

        public event EventHandler AddNew;

        public object PlatformGrid
        {
            get { return grid; }
        }

        public object DataSource
        {
            get { return grid.DataSource; }
            set
            {
                // A list handed in again goes into the same BindingSource, so its Position stays the grid's.
                var source = grid.DataSource as BindingSource;
                if (value is BindingSource || source == null)
                {
                    grid.DataSource = value is BindingSource ? value : new BindingSource { DataSource = value };
                }
                else
                {
                    source.DataSource = value;
                }
            }
        }

        public string FormattedSearchPrompt
        {
            get { return searchBox.AccessibleDescription; }
            set { searchBox.AccessibleDescription = value; }
        }

        public string AddNewLinkCaption
        {
            get { return addNewLink.Text; }
            set
            {
                addNewLink.Text = value;
                addNewLink.Visible = !string.IsNullOrEmpty(value);
            }
        }

        public void SetSearchColumnKeys(string[] keys)
        {
            searchColumnKeys = keys ?? new string[0];
        }

        public string Key
        {
            get { return key ?? Name; }
            set { key = value; }
        }

        public bool IsAdapter
        {
            get { return false; }
        }

        public object PlatformObject
        {
            get { return this; }
        }

        private void Search(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (DataGridViewRow row in grid.GridControl.Rows)
            {
                var item = row.DataBoundItem;
                if (item == null)
                {
                    continue;
                }
                var properties = TypeDescriptor.GetProperties(item);
                if (searchColumnKeys.Select(k => properties.Find(k, true)).Where(p => p != null)
                    .Any(p => Convert.ToString(p.GetValue(item)).StartsWith(text, StringComparison.OrdinalIgnoreCase)))
                {
                    grid.GridControl.ClearSelection();
                    row.Selected = true;
                    return;
                }
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Confirm();
            }
        }

        private void Confirm()
        {
            var selection = grid.Selection.Rows.Select(r => r.BindedObject).ToArray();
            var handler = NewListBrowserResult;
            if (handler != null && selection.Length > 0)
            {
                handler(this, new DataEventArgs<ListBrowserResult>(new ListBrowserResult(DialogEventActions.Ok, selection)));
            }
        }
    }
}
