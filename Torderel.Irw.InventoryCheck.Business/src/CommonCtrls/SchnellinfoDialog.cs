/*
 * Quick info on one client year: shows the rows of the given table (one column per field) under a
 * title naming consultant, client and year of the item. Show opens it modally.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.CommonCtrls
{
    public class SchnellinfoDialog : Form
    {
        public SchnellinfoDialog(DataTable dt, IInventoryItem item)
        {
            Text = string.Format("Schnellinfo {0}/{1}/{2}", item.Consultant, item.Client, item.Year);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 300);

            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = dt;
            Controls.Add(grid);
        }

        public static void Show(DataTable dt, IInventoryItem item)
        {
            using (SchnellinfoDialog dlg = new SchnellinfoDialog(dt, item))
            {
                dlg.ShowDialog();
            }
        }
    }
}
