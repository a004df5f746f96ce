// The general client data (SD9) and the year-end master data (SD10) as the host's action opens them:
// the Irw* work item shows the page in the plug-in adapter dialog, whose OK saves the client.
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class StammdatenPagesTests
    {
        [Fact]
        public void AllgemeineMdtDaten_Ok_SavesTheAccountLengthAndItsPersonalAccountLength()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, "IrwAllgemeineMdtDatenWorkItem", null, dialog =>
            {
                // The chart of accounts is one of its data element's values; the fiscal year runs 01.01.-31.12.
                Assert.Equal("03", SddHost.Find<ComboBox>(dialog, "cboSkr").SelectedValue);
                Assert.Equal("01.01", SddHost.Find<TextBox>(dialog, "txtWjAnf").Text);
                Assert.Equal("31.12", SddHost.Find<TextBox>(dialog, "txtWjEnd").Text);
                SddHost.Enter(dialog, "txtLaengeSachKtoNr", "6");
                SddHost.Click(dialog, "btnOK");
            });

            System.Data.DataRow stored = SddHost.Stored(client, "AllgemeineMdtDaten").Single();
            Assert.Equal((short)6, stored["LaengeSachKtoNr"]);
            Assert.Equal((short)7, stored["LaengePersKtoNr"]);
        }

        // The page's link opens the special settings (SD21) of the client data in a window of their own.
        [Fact]
        public void AllgemeineMdtDaten_LinkSondereinstellungen_OpensTheSpecialSettings()
        {
            string client = SddHost.NewClient();
            string group = null;
            int exit = SddHost.RunWorkItem(client, "IrwAllgemeineMdtDatenWorkItem", null,
                dialog =>
                {
                    var link = SddHost.Find<LinkLabel>(dialog, "lnkSondereinstellungen");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    SddHost.Click(dialog, "btnCancel");
                },
                settings =>
                {
                    group = SddHost.Find<GroupBox>(settings, "grpSondereinstellungen").Text;
                    SddHost.Click(settings, "btnOK");
                });

            Assert.Equal(0, exit);
            Assert.Equal("Sondereinstellungen_GroupCaption", group);
        }

        // Opening the area management from the page with unsaved changes asks whether to save them
        // (10519); a Cancel leaves the page as it was and releases the editor's exclusive lock.
        [Fact]
        public void AllgemeineMdtDaten_OpenBereicheVerwalten_CancelReleasesTheExclusiveLock()
        {
            string client = SddHost.NewClient();
            var asked = new System.Collections.Generic.List<string>();
            bool held = true;
            SddHost.RunWorkItem(client, "IrwAllgemeineMdtDatenWorkItem", null, dialog =>
            {
                var page = (Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SddPlugInWorkItem)SddHost.First<Torderel.Irw.Windows.Forms.ViewBinding.UserControlBase>(
                    dialog, view => view.WorkItem is Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SddPlugInWorkItem).WorkItem;
                ((Torderel.Framework.Messages.MessageManager)page.Services.Get<Torderel.Framework.Messages.IMessageManager>(true)).Answer = message =>
                {
                    asked.Add(message.MessageId);
                    return message.MessageId == "10519" ? Torderel.Framework.Messages.MessageResult.Cancel : Torderel.Framework.Messages.MessageResult.No;
                };
                SddHost.Enter(dialog, "txtLaengeSachKtoNr", "6");
                page.OnOpenBereicheVerwalten(page, System.EventArgs.Empty);
                held = Torderel.Irw.SystemComponents.AppFrame.AccessManager.IsHeld(page.SddDataManager.Context, "Torderel.Irw.BusinessComponents.Sdd.Common.PluginExclusiveLock");
                SddHost.Click(dialog, "btnCancel");
            });

            Assert.Contains("10519", asked);
            Assert.False(held, "The exclusive lock of the area management stayed held.");
        }

        // An area that ends within the year (area 2 up to 30.06.2024) still has its year's data: both
        // areas of 2024 get their tab.
        [Fact]
        public void Jahresabschluss_AreaEndingWithinTheYear_ShowsATabForEachAreaOfTheYear()
        {
            string client = SddHost.NewClient();
            System.Data.DataTable areas = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Read("Bereich");
            areas.Rows.Cast<System.Data.DataRow>().Single(r => (short)r["BereichsID"] == 2)["DatumBis"] = 20240630;
            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Write(areas);
            int tabCount = 0;
            int exit = SddHost.RunWorkItem(client, new[] { "WjEnd=20241231" }, "IrwJahresabschlussStammdatenWorkItem", null, dialog =>
            {
                tabCount = SddHost.Find<TabControl>(dialog, "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace").TabPages.Count;
                SddHost.Click(dialog, "btnCancel");
            });

            Assert.Equal(0, exit);
            Assert.Equal(2, tabCount);
        }

        [Fact]
        public void Jahresabschluss_Ok_SavesTheClosingMonthOfTheShownArea()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, "IrwJahresabschlussStammdatenWorkItem", null, dialog =>
            {
                // One tab per area of the year.
                TabControl tabs = SddHost.Find<TabControl>(dialog, "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace");
                Assert.Equal(2, tabs.TabPages.Count);
                TabPage page = tabs.TabPages.Cast<TabPage>().Single(p => SddHost.Find<TextBox>(p, "txtBereich").Text == "Steuerbilanz");
                tabs.SelectedTab = page;
                SddHost.Enter(page, "txtMonatAbschluss", "6");
                SddHost.Click(dialog, "btnOK");
            });

            var rows = SddHost.Stored(client, "MdtDatenImBereich").Where(r => (short)r["BereichsID"] == 2).ToList();
            Assert.Equal((short)6, rows.Single(r => (int)r["DatumVon"] == 20240101)["MonatAbschluss"]);
            Assert.NotEqual((short)6, rows.Single(r => (int)r["DatumVon"] == 20230101)["MonatAbschluss"]);
        }
    }
}
