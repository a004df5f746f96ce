// Jobs of the InventoryCheck program that run without SQL, through its main window as Program.Main
// starts it: data paths from the ConfigDB settings file (stubs/ConfigDB), the check menus from the
// shipped check configuration, Ctrl+C and "Grüne ausblenden".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.Interfaces;
using Xunit;

namespace Torderel.Tests.InventoryCheck
{
    /// <summary>
    /// Sharing the "InventoryCheckChecks" collection keeps these tests from running in parallel
    /// with the others in it. This matters for the static HideGreen flag and for the clipboard.
    /// </summary>
    [Collection("InventoryCheckChecks")]
    public class MainWindowTests
    {
        /// <summary>
        /// The MainForm fields and handlers used here are private instance members reached by
        /// reflection. Renaming one of them breaks these tests at run time, not at compile time.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static MainForm Start()
        {
            // The check configuration is read from the XML file beside the test assembly, and the
            // menus asserted below are built from it.
            var form = new MainForm(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "Torderel.Irw.InventoryCheck.QueryStatusConfiguration.xml"), true, null);
            form.Show();   // Load waits for InventoryFinder and fills the tree
            return form;
        }

        internal static T Get<T>(MainForm form, string field)
        {
            // GetField returns null for an unknown name, so GetValue then throws a
            // NullReferenceException; a field of another type fails the cast.
            return (T)typeof(MainForm).GetField(field, Private).GetValue(form);
        }

        private static void Call(MainForm form, string method, params object[] args)
        {
            // Invoke wraps any exception the called method throws in a TargetInvocationException.
            typeof(MainForm).GetMethod(method, Private).Invoke(form, args);
        }

        private static IEnumerable<string> Texts(IEnumerable<ToolStripItem> items)
        {
            return items.Select(i => i.Text);
        }

        [Fact]
        public void Start_ListsTheSelectedAvailableVisiblePathsSorted_AndBuildsTheCheckMenus()
        {
            using (MainForm form = Start())
            {
                TreeNode root = Get<TreeView>(form, "treeViewInventory").Nodes[0];
                // Exactly these two paths are expected directly under the single root node, in
                // this sorted order.
                Assert.Equal(new[] { @"D:\DATEN\IRW\Kanzlei01", @"D:\DATEN\IRW\Kanzlei02" },
                    root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.All(root.Nodes.Cast<TreeNode>(), n => Assert.Equal(n.Text, ((DatapathContent)n.Tag).DbPath));

                Assert.Equal(new[] { "Bestandsaufbau prüfen", "Rechnungslegungszweck prüfen", "Statustexte bearbeiten" },
                    Texts(Get<ToolStripMenuItem>(form, "testsToolStripMenuItem").DropDownItems.Cast<ToolStripItem>()));
                // The tree's context menu offers the two checks but not "Statustexte bearbeiten",
                // which appears only in the main menu.
                Assert.Equal(new[] { "Bestandsaufbau prüfen", "Rechnungslegungszweck prüfen" },
                    Texts(Get<ContextMenuStrip>(form, "contextMenuStripTree").Items.Cast<ToolStripItem>()));
                Assert.Equal(8, Get<ContextMenuStrip>(form, "contextMenuStrip").Items.Count);
            }
        }

        [Fact]
        public void CtrlC_OnTheList_CopiesTheSelectedRowsAsFormattedLines()
        {
            using (MainForm form = Start())
            {
                ListView list = Get<ListView>(form, "listViewCheckResult");
                var red = new InventoryItem(@"D:\DATEN\IRW\Kanzlei01", 1, 12, 345, 20230101) { Status = QueryStatus.StatusAlert, StatusText = "Gesperrt" };
                var green = new InventoryItem(@"D:\DATEN\IRW\Kanzlei01", 2, 12, 346, 20230101) { Status = QueryStatus.StatusOk };
                list.Items.Add(new ListViewItem("12") { Tag = red });
                list.Items.Add(new ListViewItem("12") { Tag = green });
                // Only the first, red row is selected, so the green row must not appear in the
                // copied text.
                list.Items[0].Selected = true;

                Call(form, "MainForm_KeyDown", list, new KeyEventArgs(Keys.Control | Keys.C));

                // The b and m values are padded to 10 characters and the status text to 20. Fields
                // are separated by tabs and the line ends with CRLF. StatusAlert is written as
                // Red.
                Assert.Equal("b=12        \tm=345       \tj=20230101\tGesperrt            \tStatus=Red\r\n", Clipboard.GetText());
            }
        }

        [Fact]
        public void CtrlF7_OpensTheSqlTestWindowForTheLastSelectedPath()
        {
            using (MainForm form = Start())
            {
                TreeView tree = Get<TreeView>(form, "treeViewInventory");
                TreeNode path = tree.Nodes[0].Nodes[0];
                // Setting lastSelectedNode directly gives the key handler its path without
                // selecting the node, which would raise AfterSelect.
                typeof(MainForm).GetField("lastSelectedNode", Private).SetValue(form, path);

                Call(form, "MainForm_KeyDown", tree, new KeyEventArgs(Keys.Control | Keys.F7));

                // Single fails if the shortcut opened no SqlQueryTest window or opened more than
                // one.
                Form sqlTest = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "SqlQueryTest");
                try
                {
                    Assert.True(sqlTest.Visible);
                    Assert.Equal("SQL-Test: " + path.Text, sqlTest.Text);
                }
                finally
                {
                    // Closing the window keeps it out of Application.OpenForms for later tests.
                    sqlTest.Close();
                }
            }
        }

        /// <summary>
        /// GetStatus throws, so the test fails if PerformTest asks item by item instead of using
        /// the list from GetStati. That list holds one red item for whatever path is passed, with
        /// green as the default status.
        /// </summary>
        private class OneRedItemCheck : QueryStatusBase
        {
            public override bool GetStatus(string dataPath, IInventoryItem inventoryItem)
            {
                throw new NotSupportedException();
            }

            public override List<IInventoryItem> GetStati(string dataPath, out int defaultStatus)
            {
                defaultStatus = QueryStatus.StatusOk;
                return new List<IInventoryItem> { new InventoryItem(dataPath, 7, 1000, 42, 20220101) { Status = QueryStatus.StatusAlert, Info = "rot" } };
            }
        }

        [Fact]
        public void HideGreen_ShowsOnlyTheItemsTheCheckReturnsForThePath()
        {
            using (MainForm form = Start())
            {
                ToolStripMenuItem hideGreen = Get<ToolStripMenuItem>(form, "hideGreenToolStripMenuItem");
                hideGreen.PerformClick();
                try
                {
                    Assert.True(MainForm.HideGreen);
                    TreeView tree = Get<TreeView>(form, "treeViewInventory");
                    // Selecting a path would load its client years from SQL; the check alone is under test here.
                    tree.AfterSelect -= (TreeViewEventHandler)Delegate.CreateDelegate(typeof(TreeViewEventHandler), form,
                        typeof(MainForm).GetMethod("treeViewInventory_AfterSelect", Private));
                    TreeNode path = tree.Nodes[0].Nodes[1];
                    tree.SelectedNode = path;
                    typeof(MainForm).GetField("lastSelectedNode", Private).SetValue(form, path);
                    ListView list = Get<ListView>(form, "listViewCheckResult");
                    // This row for the same path must be gone after the check, which leaves only
                    // the check's single item.
                    list.Items.Add(new ListViewItem("1") { Tag = new InventoryItem(path.Text, 8, 1, 1, 20220101) });

                    Call(form, "PerformTest", new OneRedItemCheck());

                    ListViewItem row = Assert.Single(list.Items.Cast<ListViewItem>());
                    // 1000, 42 and 20220101 come from the check's InventoryItem, and "rot" comes
                    // from its Info.
                    Assert.Equal(new[] { "1000", "42", "20220101", "rot" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    // The row's image index is the item's status plus one.
                    Assert.Equal(QueryStatus.StatusAlert + 1, row.ImageIndex);
                    Assert.Equal(path.Text, ((IInventoryItem)row.Tag).Datapath);
                }
                finally
                {
                    // HideGreen is static, so the second click restores it for the other tests
                    // even when an assertion above fails.
                    hideGreen.PerformClick();
                }
                Assert.False(MainForm.HideGreen);
            }
        }
    }
}
