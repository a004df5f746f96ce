using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
  partial class BereicheVerwaltenView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.BindingSource bereichBindingSource;
    private System.Windows.Forms.Button btnClose;
    private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    private System.Windows.Forms.Button btnEinstellungen;
    private System.Windows.Forms.Button btnBereichLoeschen;
    private System.Windows.Forms.Button btnBereichAnlegen;
    private System.Windows.Forms.Button btnBereichAendern;
    private Torderel.Framework.Windows.Controls.ExtendedGrid bereichGrid;
    private System.Windows.Forms.Button btnBezeichnungAendern;    

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BereicheVerwaltenView));
      this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.bereichBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.btnClose = new System.Windows.Forms.Button();
      this.btnEinstellungen = new System.Windows.Forms.Button();
      this.btnBereichLoeschen = new System.Windows.Forms.Button();
      this.btnBereichAnlegen = new System.Windows.Forms.Button();
      this.btnBereichAendern = new System.Windows.Forms.Button();
      this.bereichGrid = new Torderel.Framework.Windows.Controls.ExtendedGrid();
      this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
      this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.btnBezeichnungAendern = new System.Windows.Forms.Button();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bereichBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // windowSmartPartInfo
      // 
      this.windowSmartPartInfo.AcceptButton = this.btnClose;
      this.windowSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.windowSmartPartInfo.CancelButton = this.btnClose;
      this.windowSmartPartInfo.Description = "";
      this.windowSmartPartInfo.MaximizeBox = false;
      this.windowSmartPartInfo.MinimizeBox = false;
      this.windowSmartPartInfo.Modal = true;
      this.windowSmartPartInfo.ShowIcon = false;
      this.windowSmartPartInfo.ShowInTaskbar = false;
      this.windowSmartPartInfo.Title = "";
      // 
      // infoProvider
      //
      this.infoProvider.Items.Add(this.windowSmartPartInfo);
      // 
      // btnClose
      // 
      this.btnClose.AutoSize = true;
      this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnClose.Location = new System.Drawing.Point(449, 192);
      this.btnClose.Margin = new System.Windows.Forms.Padding(0);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(121, 23);
      this.btnClose.TabIndex = 4;
      this.btnClose.Text = "Schließen_";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.ColumnCount = 5;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
      this.tableLayoutPanel1.Controls.Add(this.btnBezeichnungAendern, 3, 5);
      this.tableLayoutPanel1.Controls.Add(this.btnEinstellungen, 3, 6);
      this.tableLayoutPanel1.Controls.Add(this.btnBereichLoeschen, 3, 4);
      this.tableLayoutPanel1.Controls.Add(this.btnBereichAnlegen, 3, 3);
      this.tableLayoutPanel1.Controls.Add(this.btnBereichAendern, 3, 2);
      this.tableLayoutPanel1.Controls.Add(this.bereichGrid, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.helpButton1, 1, 9);
      this.tableLayoutPanel1.Controls.Add(this.btnClose, 3, 9);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 11;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(592, 237);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // btnEinstellungen
      // 
      this.btnEinstellungen.AutoSize = true;
      this.btnEinstellungen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnEinstellungen.Location = new System.Drawing.Point(449, 135);
      this.btnEinstellungen.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.btnEinstellungen.Name = "btnEinstellungen";
      this.btnEinstellungen.Size = new System.Drawing.Size(121, 23);
      this.btnEinstellungen.TabIndex = 8;
      this.btnEinstellungen.Text = "Einstellungen_";
      this.btnEinstellungen.UseVisualStyleBackColor = true;
      // 
      // btnBereichLoeschen
      // 
      this.btnBereichLoeschen.AutoSize = true;
      this.btnBereichLoeschen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnBereichLoeschen.Location = new System.Drawing.Point(449, 79);
      this.btnBereichLoeschen.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.btnBereichLoeschen.Name = "btnBereichLoeschen";
      this.btnBereichLoeschen.Size = new System.Drawing.Size(121, 23);
      this.btnBereichLoeschen.TabIndex = 7;
      this.btnBereichLoeschen.Text = "Bereich löschen_";
      this.btnBereichLoeschen.UseVisualStyleBackColor = true;
      // 
      // btnBereichAnlegen
      // 
      this.btnBereichAnlegen.AutoSize = true;
      this.btnBereichAnlegen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnBereichAnlegen.Location = new System.Drawing.Point(449, 51);
      this.btnBereichAnlegen.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.btnBereichAnlegen.Name = "btnBereichAnlegen";
      this.btnBereichAnlegen.Size = new System.Drawing.Size(121, 23);
      this.btnBereichAnlegen.TabIndex = 6;
      this.btnBereichAnlegen.Text = "Bereich anlegen_";
      this.btnBereichAnlegen.UseVisualStyleBackColor = true;
      // 
      // btnBereichAendern
      // 
      this.btnBereichAendern.AutoSize = true;
      this.btnBereichAendern.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnBereichAendern.Location = new System.Drawing.Point(449, 23);
      this.btnBereichAendern.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.btnBereichAendern.Name = "btnBereichAendern";
      this.btnBereichAendern.Size = new System.Drawing.Size(121, 23);
      this.btnBereichAendern.TabIndex = 5;
      this.btnBereichAendern.Text = "Bereich ändern_";
      this.btnBereichAendern.UseVisualStyleBackColor = true;
      // 
      // bereichGrid
      // 
      this.bereichGrid.AlphaNumericComparisonMode = Torderel.Framework.Windows.Controls.AlphaNumericComparisonMode.Ordinal;
      this.bereichGrid.BodyContextMenuKey = null;
      this.bereichGrid.CalcFrequency = Torderel.Framework.Windows.Controls.CalcFrequency.At_Change_Of_Selected_Rows_Or_Values;
      this.bereichGrid.CommandBarHost = null;
      this.bereichGrid.DataSourceChangedOption = Torderel.Framework.Windows.Controls.DataSourceChangedOptions.Rebuild_All_Columns;
      this.bereichGrid.DefaultSettingsContextKey = null;
      this.bereichGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.bereichGrid.GotoSearchStrategy = null;
      this.bereichGrid.GridSettingsChanged = false;
      this.bereichGrid.GroupByRowContextMenuKey = null;
      this.bereichGrid.HeaderContextMenuKey = null;
      this.bereichGrid.InputDataPrompt = "Bitte geben Sie ein Filterkriterium ein.";
      this.bereichGrid.Key = null;
      this.bereichGrid.Location = new System.Drawing.Point(22, 23);
      this.bereichGrid.Margin = new System.Windows.Forms.Padding(0);
      this.bereichGrid.MinimumSize = new System.Drawing.Size(400, 159);
      this.bereichGrid.Name = "bereichGrid";
      this.bereichGrid.NoDataPrompt = "Keine Daten vorhanden...";
      this.bereichGrid.OwnerWorkItem = null;
      this.bereichGrid.PrintTorderelIcon = false;
      this.bereichGrid.PrintFooter = false;
      this.bereichGrid.PrintHeader = false;
      this.bereichGrid.PrintOrientationLandscape = false;
      this.bereichGrid.ResetColumnCaption = true;
      this.tableLayoutPanel1.SetRowSpan(this.bereichGrid, 6);
      this.bereichGrid.SelectedValue = null;
      this.bereichGrid.SimpleSearchProvider = null;
      this.bereichGrid.Size = new System.Drawing.Size(417, 159);
      this.bereichGrid.TabIndex = 0;
      this.bereichGrid.UseCalcManager = false;
      this.bereichGrid.UseDefaultColors = true;
      this.bereichGrid.ValueMember = null;
      this.bereichGrid.SelectionChanged += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectionChangedEventArgs>(this.OnSelectionChanged);
      this.bereichGrid.DoubleClickSelectedRow += new System.EventHandler<Torderel.Framework.Windows.Controls.DoubleClickEventArgs>(this.OnDoubleClickSelectedRow);
      // 
      // helpButton1
      // 
      this.helpButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.helpButton1.HelpManager = null;
      this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
      this.helpButton1.Location = new System.Drawing.Point(22, 192);
      this.helpButton1.Margin = new System.Windows.Forms.Padding(0);
      this.helpButton1.Name = "helpButton1";
      this.helpButton1.Size = new System.Drawing.Size(24, 23);
      this.helpButton1.TabIndex = 1;
      this.helpButton1.WorkItem = null;
      // 
      // bereichBindingSource
      // 
      this.bereichBindingSource.AllowNew = true;
      this.bereichBindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IBereich);
      // 
      // btnBezeichnungAendern
      // 
      this.btnBezeichnungAendern.AutoSize = true;
      this.btnBezeichnungAendern.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnBezeichnungAendern.Location = new System.Drawing.Point(449, 107);
      this.btnBezeichnungAendern.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.btnBezeichnungAendern.Name = "btnBezeichnungAendern";
      this.btnBezeichnungAendern.Size = new System.Drawing.Size(121, 23);
      this.btnBezeichnungAendern.TabIndex = 9;
      this.btnBezeichnungAendern.Text = "Bezeichnung ändern_";
      this.btnBezeichnungAendern.UseVisualStyleBackColor = true;
      // 
      // BereicheVerwaltenView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "BereicheVerwaltenView";
      this.Size = new System.Drawing.Size(592, 237);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bereichBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
