// The area screens (Bereiche verwalten and its create, delete and rename dialogs) as the example
// start opens them, on a copy of the stand-in client: areas 1 (Handelsrecht, from 2021) and 2
// (free type 11 "Steuerbilanz", from 2023).
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Messages;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    /// <summary>
    /// Tests of the Console collection run one after another, so they never overlap in the windows
    /// they open or the client data they write.
    /// </summary>
    [Collection("Console")]
    public class BereicheTests
    {
        /// <summary>
        /// Every test starts from the area management list and reaches its dialog through one of
        /// the list's buttons.
        /// </summary>
        private const string Verwalten = "BereicheVerwaltenWorkItem";

        /// <summary>
        /// The dialog buttons act on the selected area, so this makes the row with the given
        /// BereichsID current and selected. First throws if no row has that ID, and the cell is
        /// unboxed as short, so the column must hold Int16 values.
        /// </summary>
        private static void SelectArea(Form form, short bereichsId)
        {
            DataGridView grid = SddHost.Find<ExtendedGrid>(form, "bereichGrid").GridControl;
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (short)r.Cells["BereichsID"].Value == bereichsId);
            grid.CurrentCell = row.Cells["BereichsID"];
            row.Selected = true;
        }

        /// <summary>The list window's step: selects the area (when one is given), opens the dialog by its button and closes the list.</summary>
        private static System.Action<Form> Open(string button, short area = 0)
        {
            // The returned step is the first step of RunWorkItem; the dialog that the button opens
            // is handled by the next step.
            return form =>
            {
                // 0 means no area: create and settings are opened without a selection.
                if (area != 0)
                {
                    SelectArea(form, area);
                }
                SddHost.Click(form, button);
                // The list is closed once the dialog is open, so the next step finds the dialog as
                // the window to act on.
                SddHost.Click(form, "btnClose");
            };
        }

        [Fact]
        public void BereicheVerwalten_ShowsTheClientsAreas()
        {
            string client = SddHost.NewClient();
            string[] shown = null;
            int exit = SddHost.RunWorkItem(client, Verwalten, null, form =>
            {
                DataGridView grid = SddHost.Find<ExtendedGrid>(form, "bereichGrid").GridControl;
                // Names come from the Bezeichnung cells and are sorted before the comparison, so
                // row order does not matter.
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Bezeichnung"].Value).ToArray();
                SddHost.Click(form, "btnClose");
            });

            Assert.Equal(0, exit);
            Assert.Equal(new[] { "Handelsrecht", "Steuerbilanz" }, shown.OrderBy(s => s).ToArray());
        }

        [Fact]
        public void BereichLoeschen_Ok_RemovesTheAreaFromTheChosenYearOn()
        {
            string client = SddHost.NewClient();
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnBereichLoeschen", 2),
                dialog =>
                {
                    // Area 2 starts in 2023, so deleting it from 20230101 on removes it from its
                    // first year.
                    SddHost.Find<ComboBox>(dialog, "cboAbWirtschaftsjahr").SelectedValue = 20230101;
                    SddHost.Click(dialog, "btnOK");
                });

            Assert.Equal(0, exit);
            // Deleting from the first year removes the area row itself and every per-year row of
            // the area.
            Assert.DoesNotContain(SddHost.Stored(client, "Bereich"), r => (short)r["BereichsID"] == 2);
            Assert.DoesNotContain(SddHost.Stored(client, "MdtDatenImBereich"), r => (short)r["BereichsID"] == 2);
        }

        [Fact]
        public void BereichLoeschen_Cancel_ClosesTheDialogAndKeepsTheArea()
        {
            string client = SddHost.NewClient();
            bool stillOpen = false;
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnBereichLoeschen", 2),
                dialog =>
                {
                    SddHost.Click(dialog, "btnCancel");
                    // Cancel closes the dialog through its work item; should it stay, it is closed
                    // here after a while so that the test ends.
                    var timer = new Timer { Interval = 2000 };
                    timer.Tick += delegate
                    {
                        // Stopped first so that the check runs once only.
                        timer.Stop();
                        // IsDisposed is tested before Visible so that a dialog Cancel already
                        // closed and disposed is left alone.
                        if (!dialog.IsDisposed && dialog.Visible)
                        {
                            stillOpen = true;
                            dialog.Close();
                        }
                    };
                    timer.Start();
                });

            Assert.Equal(0, exit);
            // stillOpen is set only when the timer had to close the dialog itself.
            Assert.False(stillOpen, "Cancel did not reach the delete work item.");
            Assert.Contains(SddHost.Stored(client, "Bereich"), r => (short)r["BereichsID"] == 2);
        }

        [Fact]
        public void BereichBezeichnungAendern_Ok_StoresTheNewName()
        {
            string client = SddHost.NewClient();
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnBezeichnungAendern", 2),
                dialog =>
                {
                    // The text is set directly rather than typed, and OK reads it from the box.
                    SddHost.Find<TextBox>(dialog, "txtBezeichnung").Text = "Steuerbilanz neu";
                    SddHost.Click(dialog, "btnOK");
                });

            Assert.Equal(0, exit);
            // The changed name is stored in BezBereichFrei of area 2.
            Assert.Equal("Steuerbilanz neu", SddHost.Stored(client, "Bereich").Single(r => (short)r["BereichsID"] == 2)["BezBereichFrei"]);
        }

        // A client with an asset stock: the stand-in's asset management refuses to rename the area, so
        // OK shows the refusal, the dialog stays open (then cancelled) and the area keeps its name.
        [Fact]
        public void BereichBezeichnungAendern_Ok_KeepsTheNameTheAssetManagementRefuses()
        {
            string client = SddHost.NewClient();
            // One asset row (InvNr 1) gives the client an asset stock; it is written before the
            // run so that the client already holds it when OK is clicked.
            var assets = new System.Data.DataTable("Anlagen");
            assets.Columns.Add("InvNr", typeof(int));
            assets.Rows.Add(1);
            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Write(assets);
            var asked = new System.Collections.Generic.List<string>();
            bool stayedOpen = false;
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                form =>
                {
                    ((MessageManager)SddHost.First<Torderel.Irw.Windows.Forms.ViewBinding.UserControlBase>(form).WorkItem.Services.Get<IMessageManager>(true)).Answer = message =>
                    {
                        // Each message is noted and answered OK, so no message box waits for a
                        // user.
                        asked.Add(message.MessageId);
                        return MessageResult.OK;
                    };
                    // The handler is set on the list's work item before the button opens the
                    // dialog, so it is already in place when OK is clicked.
                    Open("btnBezeichnungAendern", 2)(form);
                },
                dialog =>
                {
                    SddHost.Find<TextBox>(dialog, "txtBezeichnung").Text = "Steuerbilanz neu";
                    SddHost.Click(dialog, "btnOK");
                    // Visible is read straight after OK: true means OK did not close the dialog.
                    stayedOpen = dialog.Visible;
                    if (dialog.Visible)
                    {
                        // Cancel closes the dialog so that the run can end.
                        SddHost.Click(dialog, "btnCancel");
                    }
                });

            Assert.Equal(0, exit);
            // Exactly one message, the refusal 10524, is raised.
            Assert.Equal(new[] { "10524" }, asked.ToArray());
            Assert.True(stayedOpen);
            // The name is still the old one.
            Assert.Equal("Steuerbilanz", SddHost.Stored(client, "Bereich").Single(r => (short)r["BereichsID"] == 2)["BezBereichFrei"]);
        }

        // From the first year the area is added at once; from a later year only when the user confirms
        // (90258), a No leaves the dialog open (then cancelled) and the client as it was.
        [Theory]
        [InlineData(20210101, MessageResult.No, true)]
        [InlineData(20230101, MessageResult.Yes, true)]
        [InlineData(20230101, MessageResult.No, false)]
        public void BereichAnlegen_Ok_AddsAnAreaOfTheChosenPurpose(int fromYear, MessageResult answer, bool added)
        {
            string client = SddHost.NewClient();
            var asked = new System.Collections.Generic.List<string>();
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                form =>
                {
                    ((MessageManager)SddHost.First<Torderel.Irw.Windows.Forms.ViewBinding.UserControlBase>(form).WorkItem.Services.Get<IMessageManager>(true)).Answer = message =>
                    {
                        asked.Add(message.MessageId);
                        // The answer comes from the test data, so a Yes and a No run the same
                        // steps.
                        return answer;
                    };
                    Open("btnBereichAnlegen")(form);
                },
                dialog =>
                {
                    // Purpose 64 is held by neither existing area (area 1 has 50, area 2 has 11),
                    // so the new area is found by it afterwards.
                    SddHost.Find<ComboBox>(dialog, "cboRechnungslegungszweckNeu").SelectedValue = (short)64;
                    // 20210101 is the first year and 20230101 a later one.
                    SddHost.Choose(SddHost.Find<ComboBox>(dialog, "cboAbWirtschaftsjahr"), fromYear);
                    SddHost.Click(dialog, "btnOK");
                    // After a No the dialog stays open and is cancelled here; in the other two
                    // cases OK has already closed it.
                    if (dialog.Visible)
                    {
                        SddHost.Click(dialog, "btnCancel");
                    }
                });

            Assert.Equal(0, exit);
            // The first year asks nothing, and a later year asks 90258 once, whatever the answer.
            Assert.Equal(fromYear == 20210101 ? new string[0] : new[] { "90258" }, asked.ToArray());
            // A purpose may be DBNull, so the type test guards the unboxing to byte.
            var area = SddHost.Stored(client, "Bereich").Where(r => r["Rechnungslegungszweck"] is byte && (byte)r["Rechnungslegungszweck"] == 64).ToList();
            // For example, 20230101 answered No adds no row, so the count is 0 and added is false.
            Assert.Equal(added, area.Count == 1);
            if (added)
            {
                // The new area starts in the chosen year.
                Assert.Equal(fromYear, System.Convert.ToInt32(area[0]["DatumVon"]));
            }
        }

        // A client whose only area has no purpose yet: the dialog shows the old area's group; a click
        // into that group creates nothing (only OK does), and Cancel leaves the client as it was.
        [Fact]
        public void BereichAnlegen_ClickIntoTheOldAreaGroup_CreatesNothing()
        {
            string client = SddHost.NewClient();
            // Area 2 is deleted and the remaining area's purpose is cleared before the run, so the
            // client has one area without a purpose.
            System.Data.DataTable areas = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Read("Bereich");
            areas.Rows.Cast<System.Data.DataRow>().Single(r => (short)r["BereichsID"] == 2).Delete();
            // The deleted row stays in Rows until AcceptChanges, and reading its fields would
            // throw, so only RowState is tested.
            areas.Rows.Cast<System.Data.DataRow>().Single(r => r.RowState != System.Data.DataRowState.Deleted)["Rechnungslegungszweck"] = System.DBNull.Value;
            // AcceptChanges drops the deleted row from the table and marks the edited row
            // unchanged before the table is written.
            areas.AcceptChanges();
            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Write(areas);
            bool groupShown = false;
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnBereichAnlegen", 1),
                dialog =>
                {
                    // Visible is read before the click, because the old area's group is shown only
                    // when an area has no purpose.
                    GroupBox group = SddHost.Find<GroupBox>(dialog, "grpBisherigerBereich");
                    groupShown = group.Visible;
                    // OnClick is protected, so reflection raises the group's Click just as a
                    // user's click would.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(group, new object[] { System.EventArgs.Empty });
                    if (dialog.Visible)
                    {
                        // Cancel closes the dialog if the click left it open.
                        SddHost.Click(dialog, "btnCancel");
                    }
                });

            Assert.Equal(0, exit);
            Assert.True(groupShown);
            // Still only area 1, so the click created nothing.
            Assert.Single(SddHost.Stored(client, "Bereich"));
        }

        // The stored default names purpose 50 (area 1) or 64, which no area of the latest year has: the
        // latter shows as none.
        [Theory]
        [InlineData(50, "50")]
        [InlineData(64, "-1")]
        public void BereichEinstellungen_Ok_StoresTheChosenOpeningArea(int stored, string shown)
        {
            string client = SddHost.NewClient();
            // RLZDefault is set in the single row of MdtDatenNumZus before the run, so the dialog
            // opens on the stored default.
            System.Data.DataTable numZus = Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Read("MdtDatenNumZus");
            numZus.Rows[0]["RLZDefault"] = stored;
            Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client.MdtDatenStore.Write(numZus);
            object shownValue = null;
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnEinstellungen"),
                dialog =>
                {
                    ComboBox box = SddHost.Find<ComboBox>(dialog, "cboStandardBereich");
                    // The box's values are strings: purpose 50 shows as "50", and 64, which no
                    // area of the latest year has, shows as "-1".
                    shownValue = box.SelectedValue;
                    // Area 2 has the free purpose 11.
                    SddHost.Choose(box, "11");
                    // OK stores the chosen purpose 11 in place of either stored default.
                    SddHost.Click(dialog, "btnOK");
                });

            Assert.Equal(0, exit);
            Assert.Equal(shown, shownValue);
            // Single also shows that the table still holds exactly one row.
            Assert.Equal(11, System.Convert.ToInt32(SddHost.Stored(client, "MdtDatenNumZus").Single()["RLZDefault"]));
        }

        [Fact]
        public void BereichAendern_Ok_GivesTheAreaTheNewPurpose()
        {
            string client = SddHost.NewClient();
            int exit = SddHost.RunWorkItem(client, Verwalten, null,
                Open("btnBereichAendern", 2),
                dialog =>
                {
                    // The box takes the purpose as the string "12", but the stored column holds a
                    // byte, as the check below expects.
                    SddHost.Find<ComboBox>(dialog, "cboRechnungslegungszweck").SelectedValue = "12";
                    SddHost.Click(dialog, "btnOK");
                });

            Assert.Equal(0, exit);
            // Only area 2's purpose is checked, which is now 12 instead of 11.
            Assert.Equal((byte)12, SddHost.Stored(client, "Bereich").Single(r => (short)r["BereichsID"] == 2)["Rechnungslegungszweck"]);
        }
    }
}
