using System.ComponentModel;
using System.Windows.Forms;

using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    public sealed partial class JahresabschlussStammdatenHostTabView
    {
        private WindowSmartPartInfo windowSmartPartInfo;
        private TabWorkspace tabWorkspace;
        private SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Variable der erforderlichen Designerkomponente.
        /// </summary>
        private IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(JahresabschlussStammdatenHostTabView));
            this.windowSmartPartInfo = new WindowSmartPartInfo();
            this.tabWorkspace = new TabWorkspace();
            this.infoProvider = new SmartPartInfoProvider();
            this.SuspendLayout();
            this.windowSmartPartInfo.AcceptButton = null;
            this.windowSmartPartInfo.CancelButton = null;
            this.windowSmartPartInfo.Icon = ((global::System.Drawing.Icon)(resources.GetObject("windowSmartPartInfo.Icon")));
            this.windowSmartPartInfo.ShowIcon = false;
            this.windowSmartPartInfo.ShowInTaskbar = false;
            this.windowSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.windowSmartPartInfo.Title = "";
            this.windowSmartPartInfo.Description = "";
            this.infoProvider.Items.Add(this.windowSmartPartInfo);
            this.tabWorkspace.Dock = DockStyle.Fill;
            this.tabWorkspace.Location = new System.Drawing.Point(0, 0);
            this.tabWorkspace.Margin = new System.Windows.Forms.Padding(0);
            this.tabWorkspace.Name = "tabWorkspace";
            this.tabWorkspace.SelectedIndex = 0;
            this.tabWorkspace.Size = new System.Drawing.Size(614, 446);
            this.tabWorkspace.TabIndex = 0;
            this.tabWorkspace.WorkItem = null;
            this.tabWorkspace.WorkspaceManager = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.tabWorkspace);
            this.Name = "JahresabschlussStammdatenHostTabView";
            this.Size = new System.Drawing.Size(614, 446);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
