// Stand-in for the framework grid's column.
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    public class GridColumn
    {
        private readonly DataGridViewColumn column;

        public GridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Key
        {
            get { return column.DataPropertyName; }
        }

        public string Caption
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }

        public int DisplayIndex
        {
            get { return column.DisplayIndex; }
            set
            {
                if (value >= 0 && column.DataGridView != null && value < column.DataGridView.Columns.Count)
                {
                    column.DisplayIndex = value;
                }
            }
        }

        public Alignment DataAlignment
        {
            get { return column.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? Alignment.Right : Alignment.Left; }
            set
            {
                column.DefaultCellStyle.Alignment = value == Alignment.Right ? DataGridViewContentAlignment.MiddleRight
                    : value == Alignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        public PerformAutoSizeType PerformAutoSizeType { get; set; }

        public void PerformAutoSize()
        {
            if (column.DataGridView != null)
            {
                column.DataGridView.AutoResizeColumn(column.Index, DataGridViewAutoSizeColumnMode.AllCells);
            }
        }
    }
}
