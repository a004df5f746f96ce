/*
 * Shows a client's custom-field settings in a grid and supplies titles to the host shell.
 * InitializeComponent creates three info objects (tab, window and plain) inside infoProvider. It
 * also points the grid at a BindingSource that at first only carries the item type
 * IMdtIndivFeldEinstellung. BindData then swaps in the controller's live list and leaves only
 * business partner type, field number and description visible, in that order. InitializeResources,
 * run by injection, writes one translated title into every info object, which GetSmartPartInfo
 * later hands out by type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Smartpart für individuelle Felder  
    /// </summary>
    public class OposPageIndividuelleFelder : OposMandantendatenViewBase, ISmartPartInfoProvider
    {
        #region Fields (5) 

        /// <summary>
        /// Container für die Komponenten
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// TabInfo
        /// </summary>
        private TabSmartPartInfo tabSmartPartInfo;

        /// <summary>
        /// WindowInfo
        /// </summary>
        private WindowSmartPartInfo windowSmartPartInfo;

        /// <summary>
        /// SmartPartInfo
        /// </summary>
        private SmartPartInfo smartPartInfo;

        /// <summary>
        /// Lokaler Speicher für eine abgespeicherte SmartPartInfo
        /// </summary>
        private SmartPartInfoProvider infoProvider;

        private System.Windows.Forms.LinkLabel llblAddNewIndividualField;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private Torderel.Framework.Windows.Controls.ExtendedGrid gridBankstaffel;
        private System.Windows.Forms.BindingSource iMdtIndivFeldEinstellungBindingSource;

        /// <summary>
        /// Ereignis für das Aktualisieren der Tab-Information
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OposPageIndividuelleFelder()
        {
            // This must run before InitializeResources and BindData, because it creates
            // infoProvider, the grid and the binding source that both of them use.
            InitializeComponent();
        }

        #endregion Constructors 

        #region methods

        ///<summary>
        ///Übersetzt die Presentationtexte.
        ///</summary>
        [InjectionMethod]
        public void InitializeResources()
        {
            // All three info objects get the same text, so the tab, the window and the plain info
            // show one identical title.
            foreach (ISmartPartInfo info in infoProvider.Items)
            {
                info.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenIndividuelleFelder");
            }
        }

        /// <summary>
        /// Feuert das Ereignis, sobald sich die Tab-Informationen geändert haben.
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to invoking null.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Bindet die Daten an die Controls. 
        /// </summary>
        protected override void BindData()
        {
            // The base binding runs first, then the grid's source switches from the designer's
            // type-only placeholder to the controller's list.
            base.BindData();
            this.iMdtIndivFeldEinstellungBindingSource.DataSource = Controller.MdtIndivFeldEinstellungList;
            GridColumn column;
            // Alle Spalten bis auf die benötigten ausblenden
            column = this.gridBankstaffel.GetColumn(0, "Bedeutungsraumidentifikator");
            column.Visible = false;
            column = this.gridBankstaffel.GetColumn(0, "Bezeichnung");
            column.Visible = true;
            // The display indexes fix the visible order: GeschaeftspartnerTyp 0, IndivFeldNummer
            // 1, Bezeichnung 2. The grid therefore reads type, number, description, whatever order
            // the properties have.
            column.DisplayIndex = 2;
            column = this.gridBankstaffel.GetColumn(0, "DatumBis");
            column.Visible = false;
            column = this.gridBankstaffel.GetColumn(0, "DatumVon");
            column.Visible = false;
            column = this.gridBankstaffel.GetColumn(0, "DelVersion");
            column.Visible = false;
            column = this.gridBankstaffel.GetColumn(0, "GeschaeftspartnerTyp");
            column.Visible = true;
            column.DisplayIndex = 0;
            column = this.gridBankstaffel.GetColumn(0, "IndivFeldNummer");
            column.Visible = true;
            column.DisplayIndex = 1;
            column = this.gridBankstaffel.GetColumn(0, "InsVersion");
            column.Visible = false;
            column = this.gridBankstaffel.GetColumn(0, "MdtId");
            column.Visible = false;
        }
        
        #endregion

        #region Properties (1) 

        /// <summary>
        /// Liefert die Info-Objekte, die zu diesem SmartPart gehören
        /// </summary>
        /// <param name="smartPartInfoType">Typ des SmartPartInfo-Objekts</param>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Returns the one of the three info objects from InitializeComponent that matches the
            // requested type.
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        #endregion Properties 

        #region Members (6) 

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // Only with disposing true are managed components released; components holds the
            // binding source created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the binding source
        /// and the layout apply all settings at once; the window icon is read from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OposPageIndividuelleFelder));
            this.tabSmartPartInfo = new Torderel.Framework.Windows.Forms.TabSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.smartPartInfo = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo();
            this.llblAddNewIndividualField = new System.Windows.Forms.LinkLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gridBankstaffel = new Torderel.Framework.Windows.Controls.ExtendedGrid();
            this.iMdtIndivFeldEinstellungBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.iMdtIndivFeldEinstellungBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSmartPartInfo
            // 
            this.tabSmartPartInfo.Description = "";
            this.tabSmartPartInfo.Position = Torderel.Framework.Windows.Forms.TabPosition.Top;
            this.tabSmartPartInfo.Title = "";
            this.infoProvider.Items.Add(this.tabSmartPartInfo);
            // 
            // windowSmartPartInfo
            // 
            this.windowSmartPartInfo.AcceptButton = null;
            this.windowSmartPartInfo.CancelButton = null;
            this.windowSmartPartInfo.Description = "";
            this.windowSmartPartInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("windowSmartPartInfo.Icon")));
            this.windowSmartPartInfo.Title = "";
            this.infoProvider.Items.Add(this.windowSmartPartInfo);
            // 
            // smartPartInfo
            // 
            this.smartPartInfo.Description = "";
            this.smartPartInfo.Title = "";
            this.infoProvider.Items.Add(this.smartPartInfo);
            // 
            // llblAddNewIndividualField
            // 
            this.llblAddNewIndividualField.AutoSize = true;
            this.llblAddNewIndividualField.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.llblAddNewIndividualField.Location = new System.Drawing.Point(19, 22);
            this.llblAddNewIndividualField.Margin = new System.Windows.Forms.Padding(3, 22, 2, 5);
            this.llblAddNewIndividualField.Name = "llblAddNewIndividualField";
            this.llblAddNewIndividualField.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.llblAddNewIndividualField.Size = new System.Drawing.Size(178, 13);
            this.llblAddNewIndividualField.TabIndex = 6;
            this.llblAddNewIndividualField.TabStop = true;
            this.llblAddNewIndividualField.Text = "Neues individuelles Feld anlegen";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(364, 129);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 5, 2, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 23);
            this.button2.TabIndex = 8;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(364, 96);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 5, 2, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 23);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gridBankstaffel
            // 
            this.gridBankstaffel.BodyContextMenuKey = null;
            this.gridBankstaffel.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridBankstaffel.DataSource = this.iMdtIndivFeldEinstellungBindingSource;
            this.gridBankstaffel.GridLinesColor = System.Drawing.SystemColors.ControlLight;
            this.gridBankstaffel.HeaderContextMenuKey = null;
            this.gridBankstaffel.HeadersBackColor = System.Drawing.SystemColors.Window;
            this.gridBankstaffel.HeadersForeColor = System.Drawing.SystemColors.ControlText;
            this.gridBankstaffel.Key = null;
            this.gridBankstaffel.Location = new System.Drawing.Point(21, 43);
            this.gridBankstaffel.Margin = new System.Windows.Forms.Padding(22, 3, 3, 3);
            this.gridBankstaffel.Name = "gridBankstaffel";
            this.gridBankstaffel.NoDataPrompt = "";
            this.gridBankstaffel.OwnerWorkItem = null;
            this.gridBankstaffel.RowAlternateBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridBankstaffel.RowBackColor = System.Drawing.SystemColors.Window;
            this.gridBankstaffel.SelectedValue = null;
            this.gridBankstaffel.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(236)))), ((int)(((byte)(188)))));
            this.gridBankstaffel.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.gridBankstaffel.Size = new System.Drawing.Size(337, 118);
            this.gridBankstaffel.TabIndex = 5;
            this.gridBankstaffel.UseDefaultColors = true;
            this.gridBankstaffel.ValueMember = null;
            // 
            // iMdtIndivFeldEinstellungBindingSource
            // 
            this.iMdtIndivFeldEinstellungBindingSource.DataSource = typeof(Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface.IMdtIndivFeldEinstellung);
            // 
            // OposPageIndividuelleFelder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.llblAddNewIndividualField);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gridBankstaffel);
            this.Name = "OposPageIndividuelleFelder";
            this.Size = new System.Drawing.Size(802, 482);
            ((System.ComponentModel.ISupportInitialize)(this.iMdtIndivFeldEinstellungBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Members 
    }
}
