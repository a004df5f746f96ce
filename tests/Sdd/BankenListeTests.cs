// The company bank list (SD1) as the example start opens it, on a copy of the stand-in client:
// banks 1 (Hausbank) and 2 (Sparkasse).
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common;
using Xunit;

namespace Torderel.Tests.Sdd
{
    /// <summary>
    /// Tests of the Console collection run one after another, never in parallel.
    /// </summary>
    [Collection("Console")]
    public class BankenListeTests
    {
        [Fact]
        public void BankenListe_ShowsTheClientsBanks()
        {
            string client = SddHost.NewClient();
            string[] shown = null;
            // The callback gets the opened list window; closing it ends the run, whose exit code
            // is returned.
            int exit = SddHost.RunWorkItem(client, "BankenListeWorkItem", null, form =>
            {
                // The DataGridView inside the first ExtendedGrid of the window.
                DataGridView grid = SddHost.First<ExtendedGrid>(form).GridControl;
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BankBezeichnung"].Value).ToArray();
                form.Close();
            });

            Assert.Equal(0, exit);
            // Sorted first, so the grid's row order does not matter.
            Assert.Equal(new[] { "Hausbank", "Sparkasse" }, shown.OrderBy(s => s).ToArray());
        }

        // Edit opens the SDD editor on the company's bank page, E-Banking the account-turnover settings of
        // the bank's ledger account: both outside work items.
        [Fact]
        public void BankenListe_EditAndEBanking_OpenTheEditorPageAndTheAccountSettings()
        {
            string client = SddHost.NewClient();
            string page = null;
            EinstellungenParams settings = null;
            int exit = SddHost.RunWorkItem(client, "BankenListeWorkItem", null, form =>
            {
                ExtendedGrid grid = SddHost.First<ExtendedGrid>(form);
                DataGridViewRow sparkasse = grid.GridControl.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["BankBezeichnung"].Value == "Sparkasse");
                // Clearing the selection, then setting the current cell and Selected, leaves
                // Sparkasse as the only selected row, and that is the bank both actions act on.
                grid.GridControl.ClearSelection();
                grid.GridControl.CurrentCell = sparkasse.Cells["BankBezeichnung"];
                sparkasse.Selected = true;
                // The grid's owner work item holds the action manager and, afterwards, the child
                // work items that the actions opened.
                WorkItem list = grid.OwnerWorkItem;
                IActionManager actions = list.Services.Get<IActionManager>(true);
                actions.GetAction("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EditBank").Execute();
                actions.GetAction("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.OpenElektonischesBankbuchen").Execute();
                WorkItem[] children = list.WorkItems.Select(c => c.Value).ToArray();
                // Single fails unless EditBank opened exactly one launcher; its Page names the
                // editor page.
                page = children.OfType<SddLauncherWorkItem>().Single().Page;
                // The settings work item is found by its type name, and its parameters are read
                // from State under the parameter type's full name.
                settings = (EinstellungenParams)children.Single(c => c.GetType().Name == "KontoumsatzEinstellungenWorkItem").State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"];
                form.Close();
            });

            Assert.Equal(0, exit);
            Assert.Equal("Torderel.Sdd.Ui.Editsite.CompanyPage@CompanyBankAccountPage", page);
            // 2810 is Sparkasse's ledger account, so the settings follow the selected bank.
            Assert.Equal(2810, settings.FibuKontoBank);
            Assert.Equal(KontoumsatzEinstellungenMode.Aktiv, settings.Mode);
        }
    }
}
