/*
 * Test window for SQL on one data path: runs the typed statement through SqlHelper on the path's
 * database and shows the first result table, or the error.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck.Business;

namespace Torderel.Irw.InventoryCheck
{
    /// <summary>
    /// Keeps one DatapathContent for as long as the window lives. Every click of the run button
    /// sends the text box contents to that path's DbPath, so one window tests one database only.
    /// </summary>
    internal class SqlQueryTest : Form
    {
        private readonly DatapathContent dpContent;
        private readonly TextBox txtSql = new TextBox();
        private readonly DataGridView grid = new DataGridView();
        private readonly Label lblResult = new Label();

        public SqlQueryTest(DatapathContent dpContent)
        {
            this.dpContent = dpContent;
            Text = "SQL-Test: " + dpContent.DbPath;
            ClientSize = new Size(800, 500);

            txtSql.Multiline = true;
            txtSql.ScrollBars = ScrollBars.Vertical;
            txtSql.Dock = DockStyle.Top;
            txtSql.Height = 120;

            Button btnRun = new Button();
            btnRun.Text = "Ausführen";
            btnRun.Dock = DockStyle.Top;
            btnRun.Click += new EventHandler(btnRun_Click);

            lblResult.Dock = DockStyle.Bottom;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;

            // WinForms docks from the last added control back to the first. txtSql takes the top
            // edge, the button sits below it, the label takes the bottom, and the grid, added
            // first, fills what is left. Changing this order changes the layout.
            Controls.Add(grid);
            Controls.Add(lblResult);
            Controls.Add(btnRun);
            Controls.Add(txtSql);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed run shows its error without the previous result still
            // in the grid.
            grid.DataSource = null;
            try
            {
                // A new helper on each click, so the LastError read below belongs to this
                // statement.
                SqlHelper sqlHelper = new SqlHelper();
                // CommandType.Text sends the typed text as it stands.
                DataSet result = sqlHelper.GetResult(txtSql.Text, CommandType.Text, dpContent.DbPath);
                // A null result counts as failure, and its reason is taken from LastError.
                if (result == null)
                {
                    lblResult.Text = sqlHelper.LastError.Message;
                }
                else if (result.Tables.Count > 0)
                {
                    // Only the first table is shown. Any further tables that a batch returns are
                    // not displayed.
                    grid.DataSource = result.Tables[0];
                    lblResult.Text = string.Format("{0} Zeilen", result.Tables[0].Rows.Count);
                }
                else
                {
                    lblResult.Text = "Keine Ergebnismenge";
                }
            }
            catch (Exception ex)
            {
                // Anything thrown during the run is shown as text in the label instead of escaping
                // the click handler.
                lblResult.Text = ex.Message;
            }
        }
    }
}
