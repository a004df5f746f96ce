/*
 * Direct-debit and payment page of the OPOS client settings (a tab of OposMandatendatenView): the
 * client's bank tiers in a grid, with new, edit and delete passed to the controller.
 */
using System;
using System.Windows.Forms;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// The tab page's data is the controller's extended bank tier list. The base calls OnLoaded,
    /// and so the first BindData, once, on the first load with a controller set. The base calls
    /// BindData again whenever the controller reports a change of OposMandantendaten or
    /// AllgemeineMdtDaten.
    /// </summary>
    public class OposPageLastschriftenZahlungen : OposMandantendatenViewBase, ISmartPartInfoProvider
    {
        /// <summary>
        /// Added to infoProvider in the constructor, so GetSmartPartInfo can find it by type; its
        /// title is set in InitializeResources.
        /// </summary>
        private readonly TabSmartPartInfo tabSmartPartInfo = new TabSmartPartInfo();
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        /// <summary>
        /// Read-only, with no new-row line and a single full-row selection, so CurrentRow is the
        /// one tier that Edit and Delete act on.
        /// </summary>
        private readonly DataGridView gridBankstaffel = new DataGridView();
        /// <summary>
        /// OnIsLockedChanged disables this panel, which disables all three buttons together.
        /// </summary>
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private readonly Button btnNew = new Button();
        private readonly Button btnEdit = new Button();
        private readonly Button btnDelete = new Button();

        public OposPageLastschriftenZahlungen()
        {
            infoProvider.Items.Add(tabSmartPartInfo);
            gridBankstaffel.Name = "gridBankstaffel";
            gridBankstaffel.Dock = DockStyle.Fill;
            gridBankstaffel.ReadOnly = true;
            gridBankstaffel.AllowUserToAddRows = false;
            gridBankstaffel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridBankstaffel.MultiSelect = false;
            btnNew.Name = "btnNew";
            btnNew.Text = "+";
            // The handlers read Controller at click time; during construction the property is not
            // yet set.
            btnNew.Click += (sender, e) => Controller.AddNewBankenstaffel();
            btnEdit.Name = "btnEdit";
            btnEdit.Text = "...";
            // Edit and Delete go through WithSelected, so a click without a current bank tier row
            // does nothing.
            btnEdit.Click += (sender, e) => WithSelected(Controller.EditBankenstaffel);
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "-";
            btnDelete.Click += (sender, e) => WithSelected(Controller.DeleteBankenstaffel);
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.Controls.AddRange(new Control[] { btnNew, btnEdit, btnDelete });
            Controls.Add(gridBankstaffel);
            Controls.Add(buttons);
            Name = "OposPageLastschriftenZahlungen";
        }

        [InjectionMethod]
        public void InitializeResources()
        {
            // GetPresentationText goes through Controller.WorkItemBase, so the controller must be
            // set when this runs.
            tabSmartPartInfo.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.OposMdtDatenLastschriftenZahlungenTitle");
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void BindData()
        {
            base.BindData();
            // Assigns the list anew on each call, so a list the controller replaced after a data
            // change is shown instead of the old one.
            gridBankstaffel.DataSource = Controller.ExtendedOposBankstaffelList;
        }

        protected override void OnLoaded(EventArgs e)
        {
            // Binds before the base call; the base OnLoaded does nothing of its own.
            BindData();
            base.OnLoaded(e);
        }

        protected override void OnIsLockedChanged()
        {
            // Only the buttons are disabled; the grid stays usable for viewing, since it is
            // read-only anyway.
            buttons.Enabled = !IsLocked;
        }

        /// <summary>
        /// CurrentRow is null in an empty grid, and the as-cast gives null for a row bound to
        /// anything else; in both cases the action is skipped.
        /// </summary>
        private void WithSelected(Action<IExtendedOposBankstaffel> action)
        {
            IExtendedOposBankstaffel selected = gridBankstaffel.CurrentRow == null ? null : gridBankstaffel.CurrentRow.DataBoundItem as IExtendedOposBankstaffel;
            if (selected != null)
            {
                action(selected);
            }
        }
    }
}
