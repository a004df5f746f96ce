// Stand-in for the framework's ExtendedGrid: a data grid over a list of objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>
    /// A read-only grid over a data source: one row per object, one column per public property
    /// (keyed by the property name), whole-row selection.
    /// </summary>
    public class ExtendedGrid : UserControl
    {
        /// <summary>Colours used when UseDefaultColors is off.</summary>
        public System.Drawing.Color BorderColor { get; set; }

        public System.Drawing.Color GridLinesColor { get; set; }

        public System.Drawing.Color HeadersBackColor { get; set; }

        public System.Drawing.Color HeadersForeColor { get; set; }

        public System.Drawing.Color RowAlternateBackColor { get; set; }

        public System.Drawing.Color RowBackColor { get; set; }

        public System.Drawing.Color SelectionBackColor { get; set; }

        public System.Drawing.Color SelectionForeColor { get; set; }

        private readonly DataGridView grid;
        private readonly Dictionary<int, List<ColumnSort>> sortedColumns = new Dictionary<int, List<ColumnSort>>();

        public ExtendedGrid()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BindingContext = new BindingContext()
            };
            grid.SelectionChanged += delegate { OnSelectionChanged(); };
            grid.MouseUp += OnGridMouseUp;
            grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                var handler = DoubleClickSelectedRow;
                if (handler != null && e.RowIndex >= 0)
                {
                    handler(this, new DoubleClickEventArgs(new GridRow(grid.Rows[e.RowIndex].DataBoundItem)));
                }
            };
            Controls.Add(grid);
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public event EventHandler<DoubleClickEventArgs> DoubleClickSelectedRow;

        private object dataSource;

        /// <summary>
        /// The rows' objects: a list, or a BindingSource whose list the grid shows; a reset of the
        /// BindingSource's list binds the grid anew from the first row.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var previous = dataSource as BindingSource;
                if (previous != null)
                {
                    previous.ListChanged -= OnSourceListChanged;
                }
                dataSource = value;
                var source = value as BindingSource;
                if (source != null)
                {
                    source.ListChanged += OnSourceListChanged;
                    Rebind(source.List);
                }
                else
                {
                    Rebind(value);
                }
            }
        }

        private void OnSourceListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                Rebind(((BindingSource)sender).List);
            }
        }

        private void Rebind(object list)
        {
            grid.DataSource = null;
            grid.DataSource = list;
        }

        /// <summary>The grid control that shows the rows.</summary>
        public DataGridView GridControl
        {
            get { return grid; }
        }

        public IEnumerable<GridColumn> GetColumns(int band)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(c => new GridColumn(c)).ToList();
        }

        public GridColumn GetColumn(int band, string key)
        {
            return GetColumns(band).FirstOrDefault(c => c.Key == key);
        }

        public IList<ColumnSort> SortedColumns(int band)
        {
            List<ColumnSort> list;
            if (!sortedColumns.TryGetValue(band, out list))
            {
                list = new List<ColumnSort>();
                sortedColumns[band] = list;
            }
            return list;
        }

        public void PerformAutoSize(int band, PerformAutoSizeType type, bool includeHeader)
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public bool ColumnHeadersVisible
        {
            get { return grid.ColumnHeadersVisible; }
            set { grid.ColumnHeadersVisible = value; }
        }

        public AllowColSizing AllowColSizing
        {
            get { return grid.AllowUserToResizeColumns ? AllowColSizing.Free : AllowColSizing.None; }
            set { grid.AllowUserToResizeColumns = value != AllowColSizing.None; }
        }

        public GridSelection Selection
        {
            get { return new GridSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => new GridRow(r.DataBoundItem))); }
        }

        private void OnSelectionChanged()
        {
            var handler = SelectionChanged;
            if (handler != null)
            {
                handler(this, new SelectionChangedEventArgs(Selection));
            }
        }

        // Settings of the product's grid that the stand-in keeps without using.
        public AlphaNumericComparisonMode AlphaNumericComparisonMode { get; set; }

        public string BodyContextMenuKey { get; set; }

        public CalcFrequency CalcFrequency { get; set; }

        private ICommandBarHost commandBarHost = new CommandBarHost();

        /// <summary>The menu templates; BodyContextMenuKey names the popup shown on a right click in the rows.</summary>
        public ICommandBarHost CommandBarHost
        {
            get { return commandBarHost; }
            set { commandBarHost = value; }
        }

        public DefaultSettingsLoadingOption DefaultSettingsLoadingOptions { get; set; }

        public AutoFitStyle AutoFitStyle { get; set; }

        private int updateLevel;

        public void BeginUpdate()
        {
            if (updateLevel++ == 0)
            {
                SuspendLayout();
            }
        }

        public void EndUpdate()
        {
            if (updateLevel > 0 && --updateLevel == 0)
            {
                ResumeLayout(true);
            }
        }

        /// <summary>Builds the popup named by BodyContextMenuKey; an entry runs the action of its key in OwnerWorkItem.</summary>
        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            var popup = e.Button == MouseButtons.Right && commandBarHost != null ? commandBarHost.GetControlTemplate(BodyContextMenuKey) : null;
            if (popup == null)
            {
                return;
            }
            var hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                grid.ClearSelection();
                grid.Rows[hit.RowIndex].Selected = true;
            }
            var menu = new ContextMenuStrip();
            foreach (ICommandBarControlTemplate template in popup.ControlTemplates)
            {
                if (template.BeginGroup && menu.Items.Count > 0)
                {
                    menu.Items.Add(new ToolStripSeparator());
                }
                string key = template.Key;
                menu.Items.Add(template.Text, null, delegate
                {
                    var actionManager = OwnerWorkItem == null ? null : OwnerWorkItem.Services.Get<Torderel.Framework.ActionModel.IActionManager>();
                    var action = actionManager == null ? null : actionManager.GetAction(key);
                    if (action != null)
                    {
                        action.Execute();
                    }
                });
            }
            menu.Show(grid, e.Location);
        }

        public DataSourceChangedOptions DataSourceChangedOption { get; set; }

        public string DefaultSettingsContextKey { get; set; }

        public object GotoSearchStrategy { get; set; }

        public bool GridSettingsChanged { get; set; }

        public string GroupByRowContextMenuKey { get; set; }

        public string HeaderContextMenuKey { get; set; }

        public string InputDataPrompt { get; set; }

        public string Key { get; set; }

        public string NoDataPrompt { get; set; }

        public WorkItem OwnerWorkItem { get; set; }

        public bool PrintTorderelIcon { get; set; }

        public bool PrintFooter { get; set; }

        public bool PrintHeader { get; set; }

        public bool PrintOrientationLandscape { get; set; }

        public bool ResetColumnCaption { get; set; }

        public object SelectedValue { get; set; }

        public object SimpleSearchProvider { get; set; }

        public bool UseCalcManager { get; set; }

        public bool UseDefaultColors { get; set; }

        public string ValueMember { get; set; }
    }
}
