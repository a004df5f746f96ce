// The checks of parts 002, 003 and 008 on a small database behind the SQL Server stand-in, each loaded as the
// program loads it and run on the path or on rows that DatapathContent listed, as the main window does; and
// the main window listing the path's client-years when the path is selected in its tree.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.CommonCtrls;
using Torderel.Irw.InventoryCheck.Interfaces;
using Xunit;
using D = Torderel.Tests.InventoryCheckChecks.ChecksData;

namespace Torderel.Tests.InventoryCheckChecks
{
    /// <summary>
    /// The xUnit collection keeps these tests from running in parallel with others of the same
    /// collection, and IClassFixture builds one ChecksDatabase shared by every test here.
    /// </summary>
    [Collection("InventoryCheckChecks")]
    public class ChecksOnDatabaseTests : IClassFixture<ChecksDatabase>
    {
        /// <summary>
        /// The checks write their reports and exports under this folder; the tests build the
        /// expected file names from it.
        /// </summary>
        private static readonly string ReportDir = Path.GetTempPath() + "Torderel\\Kanzlei-Rechnungswesen";
        private readonly ChecksDatabase db;

        /// <summary>
        /// xUnit passes in the shared fixture; the fixture's rows are only read, and each test
        /// takes its own copies through Row.
        /// </summary>
        public ChecksOnDatabaseTests(ChecksDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void Pruefen_OnThePath_ReturnsTheFlaggedClientYears()
        {
            int defaultStatus;
            // Run on the whole path, the check returns items for client-years; the client-years
            // that are not flagged are not looked up here.
            var items = CheckPlugins.Load("Bestandsaufbau").GetStati(db.DataPath, out defaultStatus);

            Assert.Equal(0, defaultStatus);
            // Items are matched by Equals against a fresh listed row, not by MdtId alone, so a
            // returned item that does not equal exactly one listed row makes Single throw.
            Func<int, IInventoryItem> find = mdtId => items.Single(i => i.Equals(db.Row(mdtId)));
            Assert.Equal(2, find(D.Locked).Status);
            Assert.Equal(1, find(D.Opos).Status);
            Assert.Equal(2, find(D.KtoFktBooked).Status);
            Assert.Equal(1, find(D.UstKinds).Status);
            // Key 45 lies outside 50–59, yet the client is still returned with status 0; Single
            // would throw if it were missing.
            Assert.Equal(0, find(D.UschlOther).Status);
        }

        [Theory]
        [InlineData(D.Locked, CheckSubject.BearbeitungsSperre, "Bearbeitungssperre")]
        [InlineData(D.Transfer, CheckSubject.TransferKz, "TransferKz")]
        [InlineData(D.Inactive, CheckSubject.Inaktiv, "Inaktiv")]
        [InlineData(D.JaForm, CheckSubject.JaBearbeitungsform, "JaBearbeitungsform")]
        public void Pruefen_OnARow_StopsRedAtTheFirstOfLockTransferInactiveJaForm(int mdtId, CheckSubject subject, string info)
        {
            IInventoryItem row = db.Row(mdtId);

            // GetStatus writes Status, Info and DetailedStati into the row passed in, which is why
            // each test works on its own clone.
            Assert.True(CheckPlugins.Load("Bestandsaufbau").GetStatus(row.Datapath, row));

            Assert.Equal(2, row.Status);
            Assert.Equal(info, row.Info);
            // Each red client also carries the later flags: the checks after the first red one did not run.
            Assert.Equal(Enumerable.Range(0, (int)subject + 1).Select(s => (CheckSubject)s), row.DetailedStati.Keys.OrderBy(s => s));
            // Only the red subject carries 2 and the earlier ones passed with 0; the Transfer
            // client, for example, has BearbeitungsSperre 0 and TransferKz 2.
            Assert.All(row.DetailedStati.Values, s => Assert.Equal(s.Subject == subject ? 2 : 0, s.Status));
        }

        [Theory]
        [InlineData(D.Opos, CheckSubject.OposNutzen, 1, "Oposnutzen")]
        [InlineData(D.KtoFkt, CheckSubject.KtoFktNutzung, 1, "KtoFktNutzung")]
        [InlineData(D.KtoFktBooked, CheckSubject.KtoFktNutzung, 2, "KtoFktNutzung")]
        [InlineData(D.KtoFktKanz, CheckSubject.KtoFktNutzungKanz, 1, "K-KtoFktNutzung")]
        [InlineData(D.Uschl, CheckSubject.Uschl, 1, "Uschl")]
        [InlineData(D.UschlBooked, CheckSubject.Uschl, 2, "Uschl")]
        [InlineData(D.UschlOther, CheckSubject.UstBesteuerung, 0, "OK")]
        [InlineData(D.UstKinds, CheckSubject.UstBesteuerung, 1, "UstBesteuerung")]
        [InlineData(D.UstKindsBooked, CheckSubject.UstBesteuerung, 2, "UstBesteuerung")]
        public void Pruefen_OnARow_RatesOposAccountFunctionsTaxKeysAndVatKinds(int mdtId, CheckSubject subject, int status, string info)
        {
            IInventoryItem row = db.Row(mdtId);

            Assert.True(CheckPlugins.Load("Bestandsaufbau").GetStatus(row.Datapath, row));

            Assert.Equal(status, row.Status);
            Assert.Equal(status, row.DetailedStati[subject].Status);
            // The overall Status equals the named subject's status, so no other subject of these
            // clients rates higher.
            Assert.Equal(info, row.Info);
        }

        [Theory]
        [InlineData(D.KtoFktYears, D.Year, CheckSubject.KtoFktNutzung, 1)]
        [InlineData(D.KtoFktYears, D.NextYear, CheckSubject.KtoFktNutzung, 2)]
        [InlineData(D.UschlYears, D.Year, CheckSubject.Uschl, 1)]
        [InlineData(D.UschlYears, D.NextYear, CheckSubject.Uschl, 2)]
        public void Pruefen_OnARowOfAPeriodOverTwoYears_RatesAccountFunctionsAndTaxKeysOfItsOwnYear(int mdtId, int year, CheckSubject subject, int status)
        {
            // These clients are listed once per year, so the row must be picked by year as well.
            IInventoryItem row = db.Row(mdtId, year);

            Assert.True(CheckPlugins.Load("Bestandsaufbau").GetStatus(row.Datapath, row));

            // Each year is rated on its own bookings: 2023 has the function or key but no booking
            // (1), and 2024 has both (2).
            Assert.Equal(status, row.Status);
            Assert.Equal(status, row.DetailedStati[subject].Status);
        }

        [Fact]
        public void Rechnungslegungszweck_OnARow_FlagsAPurposeOtherThan50()
        {
            IQueryStatus check = CheckPlugins.Load("Rechnungslegungszweck");
            IInventoryItem ifrs = db.Row(D.Rlz), standard = db.Row(D.Opos);

            Assert.True(check.GetStatus(ifrs.Datapath, ifrs));
            // GetStatus returns true only for the flagged client; the client with purpose 50 keeps
            // the Status -1 it was listed with.
            Assert.False(check.GetStatus(standard.Datapath, standard));

            Assert.Equal(2, ifrs.Status);
            Assert.Equal("Rechnungslegungszweck: IFRS", ifrs.StatusText);
            Assert.Equal(-1, standard.Status);
        }

        [Fact]
        public void Rechnungslegungszweck_OnThePath_ShowsTheReportInNotepad()
        {
            int defaultStatus;
            List<IInventoryItem> items = null;
            // items is assigned inside the lambda, because ShownBy only takes an Action.
            string shown = ShownBy(() => items = CheckPlugins.Load("Rechnungslegungszweck").GetStati(db.DataPath, out defaultStatus));

            // The Rlz client is the only one with a purpose other than 50, so it is the only item
            // returned.
            IInventoryItem item = Assert.Single(items);
            Assert.True(item.Equals(db.Row(D.Rlz)));
            Assert.Equal(2, item.Status);
            // The data path's colon, backslashes and slashes all become underscores; a path such
            // as T:\X gives T__X-RLZPruefung.txt.
            string report = ReportDir + "\\RLZPruefung\\" + db.DataPath.Replace(":", "_").Replace(@"\", "_").Replace("/", "_") + "-RLZPruefung.txt";
            Assert.Equal(report, shown);
            // Consultant 1000, MdtNr 20 (Rlz 120 minus 100) and the purpose text.
            Assert.Contains("   1000-   20   IFRS", File.ReadAllText(shown));
        }

        [Fact]
        public void FunktionsPlan_OnARow_ShowsTheInvalidFunctionsInTheBrowser()
        {
            IQueryStatus check = CheckPlugins.Load("FunktionsPlan");
            IInventoryItem valid = db.Row(D.KtoFkt), invalid = db.Row(D.InvalidFkt);

            // The valid row is checked outside ShownBy, so only the invalid row's report is
            // captured.
            Assert.True(check.GetStatus(valid.Datapath, valid));
            string shown = ShownBy(() => Assert.True(check.GetStatus(invalid.Datapath, invalid)));

            Assert.Equal(0, valid.Status);
            Assert.Equal(2, invalid.Status);
            Assert.Equal("Ungültige Funktionen vorhanden", invalid.StatusText);
            // The file name carries the MdtId (130) and the year, not the MdtNr.
            Assert.Equal(ReportDir + "\\FunktionsPruefung_130_20230101.html", shown);
            string html = File.ReadAllText(shown);
            Assert.Contains("13000000-13099999", html);
            Assert.Contains("Hauptfkt-Typ falsch", html);
            Assert.DoesNotContain("12000000-12999999", html);
        }

        [Fact]
        public void AenderungsListe_OnARow_ShowsTheChangesSinceTheFixedBatchesInTheBrowser()
        {
            IInventoryItem row = db.Row(D.Changes);

            string shown = ShownBy(() => CheckPlugins.Load("AenderungsListe").GetStatus(row.Datapath, row));

            Assert.Equal(ReportDir + "\\AendStat_140_20230101.html", shown);
            string html = File.ReadAllText(shown);
            string[] expected = { "1, Januar", "NutzungKtoFktIndiv", "UstBesteuerungsArt", "HFTyp - Kto:1200-1299", "Offene-Posten-Buchführung nutzen", "2, Februar" };
            // IndexOf gives -1 for a missing text, hence the test for i > 0. Comparing with the
            // sorted list then requires the fixed batch first, the changes of versions 30, 40 and
            // 50 in turn, and the open batch last.
            int[] at = expected.Select(s => html.IndexOf(s, StringComparison.Ordinal)).ToArray();
            Assert.All(at, i => Assert.True(i > 0));
            Assert.Equal(at.OrderBy(i => i), at);
        }

        [Fact]
        public void ExportData_OnARow_WritesTheExportFolder()
        {
            IInventoryItem row = db.Row(D.Changes);

            Assert.True(CheckPlugins.Load("ExportData").GetStatus(row.Datapath, row));

            // The folder is named consultant-MdtNr-year: 1000, 140 − 100 = 40, and 20230101.
            string dir = ReportDir + "\\1000-40-20230101";
            Assert.Contains(";101;1231;3;", File.ReadAllText(dir + "/1/DTVF_AllgMdtDaten.csv"));
            Assert.Contains(";10000;", File.ReadAllText(dir + "/1/DTVF_OPosDaten.csv"));
            Assert.Contains("Buchungsstapel;501", File.ReadAllText(dir + "/1/DTVF_BuStapel.csv"));
            Assert.Contains("20231231;20230101;I;1", File.ReadAllText(dir + "/2/DTVF_BuStStamm.csv"));
            Assert.Contains("1200;1299;1;3;1;0;1950;2;0;0;I", File.ReadAllText(dir + "/2/DTVF_IndivFkt.csv"));
            Assert.Contains("Buchungsstapel;502", File.ReadAllText(dir + "/2/DTVF_BuStapel.csv"));
        }

        [Fact]
        public void ExportData_OposSwitchedOnInAMarkWindow_GoesToTheGroupsOposFile_NotToTheExporter()
        {
            IInventoryItem row = db.Row(D.Changes);

            Assert.True(CheckPlugins.Load("ExportData").GetStatus(row.Datapath, row));

            string dir = ReportDir + "\\1000-40-20230101";
            Assert.DoesNotContain("Buchungsstapel;Ja", File.ReadAllText(dir + "/2/DTVF_BuStapel.csv"));
            // OPOS switched on in version 50, inside mark 2, must end the OPOS file of group 2 as
            // 'Ja' and must not appear as a batch line.
            Assert.EndsWith(Environment.NewLine + "Ja", File.ReadAllText(dir + "/2/DTVF_OPosDaten.csv"));
        }

        [Fact]
        public void Anfangsbestand_OnARow_ExportsTheOposOpeningBalance_OnlyWhereOposIsUsed()
        {
            IQueryStatus check = CheckPlugins.Load("Anfangsbestand");
            IInventoryItem opos = db.Row(D.Opos), noOpos = db.Row(D.UschlOther);
            // The caller's culture is kept so that the finally block can restore it and later
            // tests on this thread see no change.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The export file is named after the current time in the program's German culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(check.GetStatus(opos.Datapath, opos));
                // UschlOther has no OPOS row, so GetStatus returns false and only sets the text
                // checked below.
                Assert.False(check.GetStatus(noOpos.Datapath, noOpos));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.StartsWith("Exportiert->", opos.StatusText);
            // The export's full path follows the prefix in the status text.
            string file = opos.StatusText.Substring("Exportiert->".Length);
            Assert.Contains("OposAnfangsbestand;" + db.DataPath, File.ReadAllText(file));
            // The file name depends on the time of the run, so it is deleted here to keep runs
            // from piling up files.
            File.Delete(file);
            Assert.Equal("Kein Opos Bestand: Anfangsbestand kann nicht erzeugt werden", noOpos.StatusText);
        }

        [Fact]
        public void Schnellinfo_OnARow_ShowsItsAdministrationData()
        {
            IInventoryItem row = db.Row(D.Opos);

            // The check opens its dialog modally; WithDialog inspects it while it is open, then
            // closes it so GetStatus can return.
            CheckPlugins.WithDialog<SchnellinfoDialog>(() => Assert.True(CheckPlugins.Load("Schnellinfo").GetStatus(row.Datapath, row)), dialog =>
            {
                Assert.Equal("Schnellinfo 1000/5/20230101", dialog.Text);
                DataTable shown = (DataTable)dialog.Controls.OfType<DataGridView>().Single().DataSource;
                // The single row shown is the VerwaltI name written as 'Mandant' plus MdtNr 5.
                Assert.Equal("Mandant 5", Assert.Single(shown.Rows.Cast<DataRow>())["Name"]);
            });
        }

        [Fact]
        public void PruefInfo_OnARow_ShowsTheDetailsThatPruefenFound()
        {
            IInventoryItem row = db.Row(D.JaForm);
            // PruefInfo shows the details that Bestandsaufbau stored on this same row object, so
            // Bestandsaufbau must run on it first.
            CheckPlugins.Load("Bestandsaufbau").GetStatus(row.Datapath, row);

            CheckPlugins.WithDialog<DetailsInfoBox>(() => Assert.True(CheckPlugins.Load("PruefInfo").GetStatus(row.Datapath, row)), box =>
            {
                // The JA-form client: consultant 1000, MdtNr 4.
                Assert.Equal("Prüf-Details für 1000/4/20230101", box.Text);
                // The red lamp's text of the subject, from the status texts shipped beside the exe.
                Assert.Equal("Die Bearbeitungsform des Jahresabschlusses lässt keinen Bestandsaufbau zu.", box.Controls.OfType<TextBox>().Single().Text);
            });
        }

        [Fact]
        public void MainWindow_SelectingThePathScrolledToTheTopOfTheTree_ListsItsClientYears()
        {
            using (var form = Torderel.Tests.InventoryCheck.MainWindowTests.Start())
            {
                var tree = Torderel.Tests.InventoryCheck.MainWindowTests.Get<TreeView>(form, "treeViewInventory");
                // The path is inserted first under the first root node, with the path as both key
                // and text.
                TreeNode path = tree.Nodes[0].Nodes.Insert(0, db.DataPath, db.DataPath);
                // The Tag is a DatapathContent built with the same arguments ChecksDatabase uses
                // for its listing.
                path.Tag = new DatapathContent(db.DataPath, "IRW", "D_A_IRW", false);
                // A low window: the tree scrolls, and the path becomes its first visible node.
                form.ClientSize = new System.Drawing.Size(form.ClientSize.Width, 90);
                tree.TopNode = path;
                // This confirms the tree really scrolled, so the selection below happens in the
                // scrolled case.
                Assert.Same(path, tree.TopNode);

                tree.SelectedNode = path;

                var list = Torderel.Tests.InventoryCheck.MainWindowTests.Get<ListView>(form, "listViewCheckResult");
                // One known client in the list shows that selecting the node listed the path's
                // client-years.
                Assert.Contains(D.Locked, list.Items.Cast<ListViewItem>().Select(r => ((IInventoryItem)r.Tag).MdtId));
            }
        }

        /// <summary>
        /// Runs a check that ends by showing its report in a viewer stand-in (notepad.exe, iexplore.exe in out/) and
        /// returns the file that the viewer showed, which it adds to the file named by TORDEREL_SHOWN_LOG.
        /// </summary>
        private static string ShownBy(Action check)
        {
            // A new GUID per call keeps one run's log from being read by another.
            string log = Path.Combine(Path.GetTempPath(), "ic-shown-" + Guid.NewGuid().ToString("N"));
            // The variable is set in this process, and the viewer started by the check inherits it
            // from there.
            Environment.SetEnvironmentVariable("TORDEREL_SHOWN_LOG", log);
            try
            {
                check();
            }
            finally
            {
                // The variable is cleared even when the check throws, so a later check's viewer
                // writes no log.
                Environment.SetEnvironmentVariable("TORDEREL_SHOWN_LOG", null);
            }
            // The viewer runs in its own process, so the loop waits up to 100 × 100 ms, about 10
            // seconds. If the log never appears, ReadAllText throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            // TrimEnd drops the line end written after the path, leaving just the file name to
            // compare.
            string shown = File.ReadAllText(log).TrimEnd();
            File.Delete(log);
            return shown;
        }
    }
}
