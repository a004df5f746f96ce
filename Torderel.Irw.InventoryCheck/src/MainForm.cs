/*
 * Drives the main window. The constructor loads the check configuration, builds the check menus
 * from it and starts an asynchronous lookup of the data paths. Load waits for that lookup, and
 * InitFinished then adds one tree node per path, each tagged with a DatapathContent. Selecting a
 * node remembers it and fills the list with rows tagged with IInventoryItem. Check menu items
 * carry their QueryStatusConfigurationItem in Tag and run either on the whole selected path or on
 * the selected rows, depending on which control has focus. F5 reloads, Ctrl+C copies rows as text,
 * and F7 with a modifier opens SqlQueryTest.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using Torderel.Irw.InventoryCheck.Interfaces;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.ConfigSpt;

namespace Torderel.Irw.InventoryCheck
{
    /// <summary>
    /// Das Hauptfenster
    /// </summary>
    /// <remarks>Das Hauptfenster enthält eine Baum-Übersicht über die Datenpfade (links) und eine Liste 
    /// mit den jeweiligen Bestandsaufbauinformationen (rechts)</remarks>
    public partial class MainForm : Form
    {
        #region Constants

        /// <summary>
        /// Fester Fehlermeldung-Text
        /// </summary>
        private const string errMsgCaption = "Bestandsaufbau";

        /// <summary>
        /// Composite format for one clipboard line, with tab-separated fields and a trailing CRLF:
        /// consultant and client are left-aligned in 10 characters, year in 5, status text in 20,
        /// and the status word is right-aligned in 10. For example, consultant 123 gives "b=123"
        /// followed by 7 spaces.
        /// </summary>
        private const string outFormatH = "b={0,-10}\tm={1,-10}\tj={2,-5}\t{3,-20}\t{4,10}\r\n";

        #endregion Constants

        #region private members

        /// <summary>
        /// Finds the data paths; AsyncInit is called on it both at start-up and by RebuildTree.
        /// </summary>
        private InventoryFinder inventoryFinder = new InventoryFinder();

        /// <summary>
        /// Holds the loaded check configuration, turns a configuration item into an IQueryStatus
        /// object and keeps LastError when that fails.
        /// </summary>
        private QueryConfigHelper queryConfigHelper;

        /// <summary>
        /// Passed unchanged into every DatapathContent created in InitFinished.
        /// </summary>
        private bool forceNukoAdmin = true;

        /// <summary>
        /// Static, so the setting is shared by every MainForm and survives rebuilding the form; the
        /// constructor reads it to preset the menu check mark.
        /// </summary>
        private static bool hideGreen = false;

        /// <summary>
        /// First item of the status strip; it is set in the constructor before any WriteStatusMsg
        /// call, since WriteStatusMsg writes to it without a null check.
        /// </summary>
        private ToolStripItem status;

        /// <summary>
        /// Handle of the running path lookup; MainForm_Load polls it, and RebuildTree replaces it.
        /// </summary>
        private IAsyncResult asyncResult;

        /// <summary>
        /// Last non-root node the user selected; F5, F7 and BuildTreeNode work on this node rather
        /// than on the tree's current selection.
        /// </summary>
        private TreeNode lastSelectedNode = null;

        #endregion private members

        #region Properties

        public bool ForceNukoAdmin
        {
            get { return forceNukoAdmin; }
        }

        /// <summary>
        /// Grüne nicht anzeigen
        /// </summary>
        public static bool HideGreen
        {
            get { return hideGreen; }
            set { hideGreen = value; }
        }

        #endregion Properties

        #region Contructors

        /// <summary>
        /// Order matters here: queryConfigHelper must exist and LoadConfig must run before
        /// BuildTestsMenu, and the status item must be fetched before the first status message is
        /// written.
        /// </summary>
        public MainForm(string configFile, bool forceNukoAdmin, string caption)
        {
            this.forceNukoAdmin = forceNukoAdmin;
            queryConfigHelper = new QueryConfigHelper( configFile );
            
            InitializeComponent();

            if (!string.IsNullOrEmpty(caption))
            {
                Text = caption;
            }

            ImageList img = new ImageList();
            img.Images.Add( Resources.FolderClosedYellow32 );
            img.Images.Add( Resources.FolderOpenYellow32 );
            treeViewInventory.ImageList = img;
            treeViewInventory.ImageIndex = 0;
            treeViewInventory.SelectedImageIndex = 1;

            img = new ImageList();
            // FillListViewItem uses Status + 1 as the image index, so these images must stay in
            // the order given by the side notes; the question mark at the end is not reached by
            // that mapping in this file.
            img.Images.Add( Resources.BulbGray16 );     // QueryStatus.NoStatus + 1
            img.Images.Add( Resources.BulbGreen16 );    // QueryStatus.StatusOk + 1
            img.Images.Add( Resources.BulbYellow16 );   // QueryStatus.StatusWarningNoRed + 1
            img.Images.Add( Resources.BulbRed16 );      // QueryStatus.StatusAlert + 1
            img.Images.Add( Resources.BulbBlue16 );     // QueryStatus.StatusInfoNoColor + 1
            img.Images.Add( Resources.Question16 );
            listViewCheckResult.SmallImageList = img;

            img = new ImageList();
            img.Images.Add( Resources.BulbGray32 );     // QueryStatus.NoStatus + 1
            img.Images.Add( Resources.BulbGreen32 );    // QueryStatus.StatusOk + 1
            img.Images.Add( Resources.BulbYellow32 );   // QueryStatus.StatusWarningNoRed + 1
            img.Images.Add( Resources.BulbRed32 );      // QueryStatus.StatusAlert + 1
            img.Images.Add( Resources.BulbBlue32 );     // QueryStatus.StatusInfoNoColor + 1
            img.Images.Add( Resources.Question32 );
            listViewCheckResult.LargeImageList = img;

            queryConfigHelper.LoadConfig();
            BuildTestsMenu();
            if (HideGreen)
            {
                hideGreenToolStripMenuItem.Checked = true;
            }
            status = statusStrip.Items[0];
            WriteStatusGetDatapathes();
            // No callback is passed here; MainForm_Load waits for completion and calls
            // InitFinished itself.
            asyncResult = inventoryFinder.AsyncInit();
        }

        #endregion Constructors

        #region Initialization of the form

        /// <summary>
        /// Wird bei Programmstart ausgeführt
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Blocks the UI thread, checking once per second, so the window only becomes usable
            // once the path lookup has finished. If asyncResult is null, the tree stays empty.
            if (asyncResult != null)
            {
                while (!asyncResult.IsCompleted)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                InitFinished();
            }
        }

        private void InitFinished()
        {
            // Used both directly from Load and as the AsyncInit callback from RebuildTree, which
            // may arrive on another thread, so the call is moved to the UI thread before any
            // control is touched.
            if (InvokeRequired)
            {
                FinalCall fc = InitFinished;
                Invoke(fc);
                return;
            }

            if ( inventoryFinder.InitResult )
            {
                ClearStatusMsg();

                // Treated as the fixed overview root node from the designer; its children are
                // replaced on every run.
                TreeNode nodeInvs = treeViewInventory.Nodes[0];
                nodeInvs.Nodes.Clear();
                nodeInvs.ContextMenuStrip = contextMenuStripTreeOverview;

                int i = 0;
                foreach(string path in inventoryFinder.CompInfoIrw.SelectedPathes)
                {
                    // Keys are the running index "0", "1", …, and the node text is the path
                    // itself.
                    TreeNode node = nodeInvs.Nodes.Add( i.ToString(), path );
                    node.Tag = new DatapathContent( path, inventoryFinder.CompInfoIrw.DbShortName,
                                    inventoryFinder.CompInfoIrw.DbUser, ForceNukoAdmin );
                    i++;
                    // Path nodes get the tree check menu, while the root keeps the menu with the
                    // rebuild command.
                    node.ContextMenuStrip = contextMenuStripTree;
                }
                nodeInvs.ExpandAll();
                WriteStatusReady();
            }
            else
            {
                WriteStatusMsg("Fehler bei der Ermittelung der Datenpfade");
                DisplayErrors( inventoryFinder.InitResults );
            }
        }

        private ToolStripItem CreateToolStripItem(QueryStatusConfigurationItem item)
        {
            ToolStripItem retval;
            // A fresh item is made for every menu, because a ToolStripItem belongs to only one
            // owner at a time; Tag carries the configuration item back to toolStripItem_Click.
            retval = new ToolStripMenuItem();
            retval.Click += new EventHandler(toolStripItem_Click);
            retval.Name = item.QueryName;
            retval.Text = item.DisplayName;
            retval.Tag = item;
            return retval;
        }

        private void BuildTestsMenu()
        {
            foreach (QueryStatusConfigurationItem qsci in queryConfigHelper.QueryStatusConfiguration)
            {
                ToolStripItem item;
                // DISPLAY_TYPE_DROPDOWN_NO_CONTEXT appears only in the main actions menu. Every
                // other type goes into the list context menu, and DISPLAY_TYPE_DROPDOWN is also
                // added to the main menu and to the tree context menu, giving three separate
                // items.
                if (qsci.DisplayType == QueryStatusConfigurationItem.DISPLAY_TYPE_DROPDOWN_NO_CONTEXT)
                {
                    item = CreateToolStripItem(qsci);
                    testsToolStripMenuItem.DropDownItems.Add(item);
                }
                else
                {
                    item = CreateToolStripItem(qsci);
                    contextMenuStrip.Items.Add(item);
                    if (qsci.DisplayType == QueryStatusConfigurationItem.DISPLAY_TYPE_DROPDOWN)
                    {
                        item = CreateToolStripItem(qsci);
                        testsToolStripMenuItem.DropDownItems.Add(item);
                        item = CreateToolStripItem(qsci);
                        contextMenuStripTree.Items.Add(item);
                    }
                }
            }
        }


        #endregion Initialization of the form

        #region Helper: Errors and Msgs

        /// <summary>
        /// Zeigt die Fehlermeldungen an
        /// </summary>
        /// <param name="e">Exception mit allen Fehlermeldungen (wenn vorhanden)</param>
        private void DisplayErrors(Exception e)
        {
            StringCollection msgs = new StringCollection();
            // Walks the InnerException chain, so messages are listed from the outermost exception
            // inward, one per line.
            while (e != null )
            {
                msgs.Add(e.Message);
                e = e.InnerException;
            }
            DisplayErrors( msgs );
        }

        /// <summary>
        /// Zeigt mehrere Fehlermeldungen an
        /// </summary>
        /// <param name="errors">Sammlung von Fehlermeldungen</param>
        private void DisplayErrors(StringCollection errors)
        {
            DisplayErrors(errors, errMsgCaption);
        }

        private void DisplayErrors(StringCollection errors, string caption)
        {
            string msg = "";
            foreach (string line in errors)
            {
                msg = msg + line + "\r\n";
            }
            MessageBox.Show(msg, caption );
        }

        private void DisplayMsg(string msg)
        {
            MessageBox.Show(msg, errMsgCaption );
        }

        private void WriteStatusMsg(string msg)
        {
            status.Text = msg;
            // Repaints at once, because the long-running work that follows holds the UI thread and
            // the message loop would otherwise show the text only afterwards.
            statusStrip.Update();
        }

        private void ClearStatusMsg()
        {
            WriteStatusMsg("");
        }

        private void WriteStatusGetDatapathes()
        {
            WriteStatusMsg(Resources.StatusMsgGetDatapathes);
        }

        private void WriteStatusReady()
        {
            WriteStatusMsg(Resources.StatusMsgReady);
        }

        #endregion Helper: Errors and Msgs

        #region Eventhandler

        private void treeViewInventory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ClearStatusMsg();
            Trace.WriteLine("Selected path = " + e.Node.Text);
            // Selecting the overview root only clears the status and leaves the list as it is.
            if ((e.Node != null) && (e.Node.Parent != null))
            {
                lastSelectedNode = e.Node;
                BuildTreeNode();
            }
        }

        private void toolStripItem_Click(object sender, EventArgs e)
        {
            ClearStatusMsg();
            ToolStripItem item = (ToolStripItem)sender;
            QueryStatusConfigurationItem qsci = (QueryStatusConfigurationItem)item.Tag;
            // Returns null when the configured check cannot be loaded; the reason is then read
            // from LastError.
            IQueryStatus queryObj = queryConfigHelper.LoadQueryStatusObj(qsci);
            if (queryObj == null)
            {
                DisplayMsg(queryConfigHelper.LastError);
                return;
            }
            if (qsci.DisplayType == QueryStatusConfigurationItem.DISPLAY_TYPE_DROPDOWN_NO_CONTEXT)
            {
                queryObj.AdditionalInfo = qsci.AdditionalInfo;
                int status = 0;
                // Checks of this type run without a path, and both the returned items and the
                // status are ignored, so nothing in the window changes.
                queryObj.GetStati(null, out status);
                return;
            }
            else
            {
                queryObj.AdditionalInfo = qsci.AdditionalInfo;
                // The same handler serves all three menus, so the focused control decides the
                // target: the tree means the whole selected path, and the list means each selected
                // row on its own.
                if (treeViewInventory.ContainsFocus)
                {
                    PerformTest(queryObj);
                }
                else
                {
                    if (listViewCheckResult.ContainsFocus )
                    {
                        string sText = "";
                        foreach (ListViewItem lvItem in listViewCheckResult.SelectedItems)
                        {
                            IInventoryItem iInv = (IInventoryItem)lvItem.Tag;
                            try
                            {
                                // A false result adds "-" and the row's StatusText to the status
                                // bar text; the row is redrawn either way. Only the two exception
                                // types below are caught per row, and any other exception leaves
                                // the loop.
                                if (!queryObj.GetStatus(iInv.Datapath, iInv))
                                {
                                    sText += "-" + iInv.StatusText;
                                }
                                FillListViewItem(iInv, lvItem);
                            }
                            catch (InventoryCheckToolStartFailedException eExec)
                            {
                                DisplayErrors(eExec);
                            }
                            catch (InventoryCheckModifactionListCreationException exModList)
                            {
                                DisplayErrors(exModList);
                            }
                        }
                        WriteStatusMsg(sText);
                    }
                    else
                    {
                        DisplayMsg("Error: Can't identify msg sender");
                    }
                }
            }
        }

        private void baumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the state when Click fires, so Unchecked here means
            // the user has just turned the tree off.
            if (baumToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                splitContainer.Panel1Collapsed = true;
            }
            else
            {
                splitContainer.Panel1Collapsed = false;
            }
        }

        private void toolStripMenuItemOverview_Click(object sender, EventArgs e)
        {
            RebuildTree();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to the KeyDown of both the tree and the list, so sender tells
            // which control had focus.
            if ((e.KeyCode == Keys.F5))
            {
                if (sender == treeViewInventory)
                {
                    if (treeViewInventory.SelectedNode == treeViewInventory.Nodes[0])
                    {
                        RebuildTree();
                        return;
                    }
                }
                // Passing true clears the DatapathContent's items before GetAllItems is called
                // again, for the last selected path.
                BuildTreeNode(true, null);
            }
            else
            {
                if ((e.KeyCode == Keys.C) && e.Control)
                {
                    CopyToClipboard( sender==listViewCheckResult );
                }
                else
                {
                    if (e.KeyCode == Keys.F7)
                    {
                        // F7 needs Alt, Ctrl or Shift and opens a non-modal SqlQueryTest for the
                        // last selected path.
                        if (e.Alt || e.Control || e.Shift)
                        {
                            TreeNode selectedNode = lastSelectedNode;
                            if (selectedNode != null)
                            {
                                DatapathContent dpContent = (DatapathContent)selectedNode.Tag;
                                SqlQueryTest testSql = new SqlQueryTest(dpContent);
                                testSql.Show();
                            }
                        }
                    }
                }
            }
        }

        private void schliessenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once the window has closed; Connection.DisposeInstance is static, so it is
            // called without any per-path object.
            Connection.DisposeInstance();
        }

        #endregion Eventhandler

        #region Control of displaying inventory informations

        private void BuildTreeNode()
        {
            BuildTreeNode(false, null);
        }

        /// <summary>
        /// When invItems is given, it is shown as is and clearItems is ignored; when it is null,
        /// the items come from the node's DatapathContent.
        /// </summary>
        private void BuildTreeNode(bool clearItems, List<IInventoryItem> invItems)
        {
            TreeNode selectedNode = lastSelectedNode;
            if (selectedNode == null )
            {
                return;
            }
            WriteStatusMsg(Resources.StatusMsgGetObs);
            // Set on every fill, so the list only gets its check context menu after a path has
            // been loaded.
            listViewCheckResult.ContextMenuStrip = contextMenuStrip;
            listViewCheckResult.ShowItemToolTips = true;
            DatapathContent dpContent = (DatapathContent)selectedNode.Tag;
            if (invItems == null)
            {
                if (clearItems)
                {
                    dpContent.ClearItems();
                }
                invItems = dpContent.GetAllItems();
            }
            listViewCheckResult.Items.Clear();
            if ((invItems == null) || (invItems.Count == 0))
            {
                // An empty result with errors colours the path node red; the next non-empty load
                // resets it.
                if (dpContent.Errors.Count > 0)
                {
                    WriteStatusMsg(Resources.StatusMsgErrorInInventory + selectedNode.Text);
                    DisplayErrors(dpContent.Errors);
                    selectedNode.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    WriteStatusMsg(Resources.StatusMsgNoObInDatapath + selectedNode.Text);
                }
            }
            else
            {
                if (selectedNode.ForeColor == System.Drawing.Color.Red)
                {
                    selectedNode.ForeColor = SystemColors.WindowText;
                }
                foreach (IInventoryItem invItem in invItems)
                {
                    ListViewItem lvItem = new ListViewItem();
                    FillListViewItem(invItem, lvItem);
                    listViewCheckResult.Items.Add(lvItem);
                }
                WriteStatusReady();
            }
        }

        private void RebuildTree()
        {
            listViewCheckResult.Items.Clear();
            if (treeViewInventory.Nodes.Count > 0)
            {
                treeViewInventory.Nodes[0].Nodes.Clear();
            }
            WriteStatusGetDatapathes();
            // The tree stays empty until InitFinished runs through the callback.
            asyncResult = inventoryFinder.AsyncInit( new FinalCall( InitFinished ) );
        }

        private void PerformTest(IQueryStatus query)
        {
            // Uses the tree's current selection rather than lastSelectedNode, since it is reached
            // only while the tree has focus.
            if (treeViewInventory.SelectedNode == treeViewInventory.Nodes[0])
            {
                DisplayMsg("Bitte wählen sie erst einen Datenpfad aus");
                return;
            }

            DatapathContent dpContent = (DatapathContent)(treeViewInventory.SelectedNode.Tag);
            int status = QueryStatus.NoStatus;
            List<IInventoryItem> invItems = null;
            WriteStatusMsg(Resources.StatusMsgGetStatiForPath);
            try
            {
                // Returns the items the check produced plus one overall status; status stays -1 if
                // the call throws.
                invItems = query.GetStati(dpContent.DbPath, out status);
                if (HideGreen)
                {
                    // With HideGreen set, the list is replaced by exactly the items the check
                    // returned.
                    BuildTreeNode(false, invItems);
                }
                else
                {
                    foreach (ListViewItem lvItem in listViewCheckResult.Items)
                    {
                        IInventoryItem invItem = (IInventoryItem)lvItem.Tag;
                        // Rows are matched through the existing item's Equals. A row without a
                        // match takes the overall status: for example, an overall StatusOk shows
                        // Info "Ok", and anything else shows "---".
                        IInventoryItem newInvItem = invItems.Find( invItem.Equals );
                        if (newInvItem != null)
                        {
                            invItem.Status = newInvItem.Status;
                            invItem.Info = newInvItem.Info;
                            invItem.StatusText = newInvItem.StatusText;
                            invItem.DetailedStati = newInvItem.DetailedStati;
                        }
                        else
                        {
                            invItem.Status = status;
                            switch (status)
                            {
                                case QueryStatus.StatusOk:
                                    invItem.Info = "Ok";
                                    break;
                                default:
                                    invItem.Info = "---";
                                    break;
                            }
                            invItem.StatusText = null;
                        }
                        FillListViewItem(invItem, lvItem);
                    }
                }
                WriteStatusReady();
            }
            catch (Exception e)
            {
                // Any exception ends the loop, and rows updated before it keep their new values.
                DisplayErrors(e);
                WriteStatusMsg(Resources.StatusMsgErrorGetStatus);
            }
        }

        private static void FillListViewItem(IInventoryItem item, ListViewItem lvItem)
        {
            // Rebuilds every column from the item, so it serves both new rows and refreshed ones;
            // Tag keeps the item for later checks and for copying.
            lvItem.SubItems.Clear();
            lvItem.ToolTipText = item.DetailedStatiToString();
            lvItem.Tag = item;
            lvItem.Text = item.Consultant.ToString();
            lvItem.SubItems.Add(item.Client.ToString());
            lvItem.SubItems.Add(item.Year.ToString());
            lvItem.ImageIndex = item.Status + 1;
            // Info is only added when non-empty, which leaves the Info column blank otherwise.
            if (!string.IsNullOrEmpty(item.Info))
            {
                lvItem.SubItems.Add(item.Info);
            }
        }

        private void CopyToClipboard(bool sendByList)
        {
            string retval = "";
            // Copies the selected rows only when Ctrl+C came from the list and something is
            // selected; otherwise all rows are copied.
            if (sendByList && listViewCheckResult.SelectedItems.Count > 0)
            {
                foreach(ListViewItem lvItem in listViewCheckResult.SelectedItems)
                {
                    IInventoryItem item = (IInventoryItem)lvItem.Tag;
                    retval += InvItemToLine(item);
                }
            }
            else
            {
                foreach(ListViewItem lvItem in listViewCheckResult.Items)
                {
                    IInventoryItem item = (IInventoryItem)lvItem.Tag;
                    retval += InvItemToLine(item);
                }
            }
            // Clipboard.SetText throws on an empty string, so an empty list copies nothing.
            if (retval.Length > 0)
            {
                Clipboard.SetText(retval);
            }
        }

        private static string InvItemToLine(IInventoryItem invItem)
        {
            // Any status not listed below keeps "Gray"; for example, StatusAlert gives a line
            // ending in "Status=Red" right-aligned in 10 characters.
            string status = "Status=Gray";
            switch (invItem.Status)
            {
                case QueryStatus.StatusOk:
                    status = "Status=Green";
                    break;
                case QueryStatus.StatusWarningNoRed:
                    status = "Status=Yellow";
                    break;
                case QueryStatus.StatusAlert:
                    status = "Status=Red";
                    break;
                case QueryStatus.StatusInfoNoColor:
                    status = "Status=Blue";
                    break;
                default:
                    break;
            }

            return string.Format( outFormatH, invItem.Consultant, invItem.Client,
                                  invItem.Year, invItem.StatusText, status );
        }

        private void hideGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item has CheckOnClick, so the state read here is already the new one; the
            // setting takes effect on the next PerformTest.
            if (hideGreenToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                HideGreen = false;
            }
            else
            {
                HideGreen = true;
            }
        }

        #endregion Control of displaying inventory informations
    }
}
