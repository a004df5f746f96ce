namespace Torderel.Irw.InventoryCheck
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Übersicht Datenpfade");
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewInventory = new System.Windows.Forms.TreeView();
            this.listViewCheckResult = new System.Windows.Forms.ListView();
            this.columnHeaderConsultant = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClient = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderYear = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInfo = new System.Windows.Forms.ColumnHeader();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.schliessenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.baumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripTreeOverview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemOverview = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hideGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStripTreeOverview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeViewInventory);
            this.splitContainer.Panel2.Controls.Add(this.listViewCheckResult);
            this.splitContainer.Size = new System.Drawing.Size(841, 523);
            this.splitContainer.SplitterDistance = 280;
            this.splitContainer.TabIndex = 0;
            // 
            // treeViewInventory
            // 
            this.treeViewInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewInventory.HideSelection = false;
            this.treeViewInventory.Location = new System.Drawing.Point(0, 0);
            this.treeViewInventory.Name = "treeViewInventory";
            treeNode1.Name = "NodeOverview";
            treeNode1.Text = "Übersicht Datenpfade";
            this.treeViewInventory.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeViewInventory.ShowPlusMinus = false;
            this.treeViewInventory.Size = new System.Drawing.Size(280, 523);
            this.treeViewInventory.TabIndex = 0;
            this.treeViewInventory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewInventory_AfterSelect);
            this.treeViewInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            // 
            // listViewCheckResult
            // 
            this.listViewCheckResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderConsultant,
            this.columnHeaderClient,
            this.columnHeaderYear,
            this.columnHeaderInfo});
            this.listViewCheckResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCheckResult.FullRowSelect = true;
            this.listViewCheckResult.Location = new System.Drawing.Point(0, 0);
            this.listViewCheckResult.Name = "listViewCheckResult";
            this.listViewCheckResult.ShowItemToolTips = true;
            this.listViewCheckResult.Size = new System.Drawing.Size(557, 523);
            this.listViewCheckResult.TabIndex = 0;
            this.listViewCheckResult.UseCompatibleStateImageBehavior = false;
            this.listViewCheckResult.View = System.Windows.Forms.View.Details;
            this.listViewCheckResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            // 
            // columnHeaderConsultant
            // 
            this.columnHeaderConsultant.Text = "Berater";
            // 
            // columnHeaderClient
            // 
            this.columnHeaderClient.Text = "Mandant";
            // 
            // columnHeaderYear
            // 
            this.columnHeaderYear.Text = "Jahr";
            // 
            // columnHeaderInfo
            // 
            this.columnHeaderInfo.Text = "Info";
            this.columnHeaderInfo.Width = 200;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.ansichtToolStripMenuItem,
            this.testsToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(841, 24);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.schliessenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(122, 6);
            // 
            // schliessenToolStripMenuItem
            // 
            this.schliessenToolStripMenuItem.Name = "schliessenToolStripMenuItem";
            this.schliessenToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.schliessenToolStripMenuItem.Text = "&Schließen";
            this.schliessenToolStripMenuItem.Click += new System.EventHandler(this.schliessenToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.baumToolStripMenuItem,
            this.hideGreenToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ansichtToolStripMenuItem.Text = "Ansicht";
            this.ansichtToolStripMenuItem.ToolTipText = "Blendet die Übersicht ein/aus";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // baumToolStripMenuItem
            // 
            this.baumToolStripMenuItem.Checked = true;
            this.baumToolStripMenuItem.CheckOnClick = true;
            this.baumToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.baumToolStripMenuItem.Name = "baumToolStripMenuItem";
            this.baumToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.baumToolStripMenuItem.Text = "&Baum anzeigen";
            this.baumToolStripMenuItem.Click += new System.EventHandler(this.baumToolStripMenuItem_Click);
            // 
            // testsToolStripMenuItem
            // 
            this.testsToolStripMenuItem.Name = "testsToolStripMenuItem";
            this.testsToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.testsToolStripMenuItem.Text = "Aktionen";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 525);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(841, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "Suche Datenpfade ... ";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripTreeOverview
            // 
            this.contextMenuStripTreeOverview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOverview});
            this.contextMenuStripTreeOverview.Name = "contextMenuStripOverview";
            this.contextMenuStripTreeOverview.Size = new System.Drawing.Size(182, 26);
            // 
            // toolStripMenuItemOverview
            // 
            this.toolStripMenuItemOverview.Name = "toolStripMenuItemOverview";
            this.toolStripMenuItemOverview.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItemOverview.Text = "Baum neu aufbauen";
            this.toolStripMenuItemOverview.Click += new System.EventHandler(this.toolStripMenuItemOverview_Click);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Name = "contextMenuStrip";
            this.contextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            // 
            // hideGreenToolStripMenuItem
            // 
            this.hideGreenToolStripMenuItem.CheckOnClick = true;
            this.hideGreenToolStripMenuItem.Name = "hideGreenToolStripMenuItem";
            this.hideGreenToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.hideGreenToolStripMenuItem.Text = "Grüne ausblenden";
            this.hideGreenToolStripMenuItem.Click += new System.EventHandler(this.hideGreenToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 547);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "Bestandsaufbau";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStripTreeOverview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeViewInventory;
        private System.Windows.Forms.ListView listViewCheckResult;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ColumnHeader columnHeaderConsultant;
        private System.Windows.Forms.ColumnHeader columnHeaderClient;
        private System.Windows.Forms.ColumnHeader columnHeaderYear;
        private System.Windows.Forms.ColumnHeader columnHeaderInfo;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem schliessenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem baumToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTreeOverview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOverview;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem hideGreenToolStripMenuItem;
    }
}
