// Tests of the Bestandsmanager (part 005) jobs BM8-BM12, BM15-BM18 through the part's services as the host's
// container builds them (BM8: the DBMpro client of the backup), on rows of the test clients 9431/1 (years 2023,
// 2024), 9431/2 and the firm 9431/0 in the database of the data path T:\Bestandsmanager\Admin.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.Kernel;
using Torderel.Tests.Sql;
using Xunit;

namespace Torderel.Tests.Bestandsmanager
{
    /// <summary>
    /// Seeded once for the whole test class through IClassFixture and shared by every test in it.
    /// Rows a test adds, changes or deletes therefore stay for the tests that run after it in the
    /// same fixture. The seed holds the client 9431/1 (MdtId 9431), the client 9431/2 (MdtId 9432)
    /// and the firm 9431/0 (MdtId 9433, MdtNr 0).
    /// </summary>
    public class BestandsmanagerAdminDatabase : SqlServerDatabase
    {
        /// <summary>
        /// The base class gets the data path. Execute then writes the seed, one SQL statement per
        /// argument.
        /// </summary>
        public BestandsmanagerAdminDatabase() : base(@"T:\Bestandsmanager\Admin")
        {
            // The client 9432 gets two periods that overlap: 20230101-20240630 and
            // 20240101-20241231. The ReorgKanzlei test expects the first one to be cut back to
            // 20231231.
            Execute(
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9431, 9431, 1), (9432, 9431, 2), (9433, 9431, 0)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9431, 9431, 1, 20230101, 'Adler GmbH'), (9431, 9431, 1, 20240101, 'Adler GmbH'), (9432, 9431, 2, 20240101, 'Biber KG')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion) VALUES (9431, 20230101, 20231231, 1), (9431, 20240101, 20241231, 1), (9432, 20230101, 20240630, 1), (9432, 20240101, 20241231, 1)");
        }

        /// <summary>
        /// Builds a new DatabaseInfo on every read from the fixture's data path, with null as the
        /// second argument. Callers that mutate it do not affect each other.
        /// </summary>
        public DatabaseInfo DatabaseInfo
        {
            get { return new DatabaseInfo(DataPath, null); }
        }

        /// <summary>
        /// Opens its own connection for each query and closes it when the using block ends. It
        /// returns the first column of the first row. ExecuteScalar gives null when no row comes
        /// back, and Convert.ToInt32 turns that null into 0 in the count checks.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// xUnit creates a new instance of this class for each test and hands it the same fixture. The
    /// root work item below is therefore fresh per test, while the database rows are shared.
    /// </summary>
    public class BestandsmanagerAdminTests : IClassFixture<BestandsmanagerAdminDatabase>
    {
        private readonly BestandsmanagerAdminDatabase db;
        private readonly WorkItem root;

        /// <summary>
        /// The fixture is stored, and a new root work item is created whose service container gives
        /// out the services the tests call.
        /// </summary>
        public BestandsmanagerAdminTests(BestandsmanagerAdminDatabase db)
        {
            this.db = db;
            // Only touches the business type so that its assembly is loaded before the root work
            // item is created. The string result is discarded.
            typeof(BestandsdiensteService).ToString();
            root = WorkItem.CreateRootWorkItem();
        }

        /// <summary>
        /// Asks the container anew on each read and casts to the concrete class. An implementation
        /// of another type would throw InvalidCastException here.
        /// </summary>
        private BestandsdiensteService Dienste
        {
            get { return (BestandsdiensteService)root.Services.Get<IBestandsdiensteService>(true); }
        }

        [Theory]
        [InlineData("geheim", "geheim", true)]
        [InlineData(null, null, true)]
        [InlineData("geheim", "falsch", false)]   // the backup does not open with another password
        public void BM8_BackupWritesTheStocksFilesIntoTheArchiveAndRestoreReadsThemBack(string password, string restorePassword, bool restored)
        {
            // Each run uses its own temp folder, named with a 32-digit GUID without hyphens. This
            // keeps the three theory cases from sharing or clobbering files.
            string folder = Path.Combine(Path.GetTempPath(), "bm8-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "package"));
            // Each year gets a distinct text, so the restore can be checked by reading the files
            // back.
            File.WriteAllText(Path.Combine(folder, "package", "0001.dat"), "Buchungen 2023");
            File.WriteAllText(Path.Combine(folder, "package", "0002.dat"), "Buchungen 2024");
            // Firm-level entries (client number 0) with a year, tied to the fixture's firm MdtId
            // 9433.
            var ob2023 = new Ordnungsbegriff(9431, 0, 20230101) { MdtId = 9433 };
            ob2023.AddPositionInfo("BL=1;", null, Path.Combine(folder, "package", "0001.dat"), "0001.dat", null);
            var ob2024 = new Ordnungsbegriff(9431, 0, 20240101) { MdtId = 9433 };
            ob2024.AddPositionInfo("BL=1;", null, Path.Combine(folder, "package", "0002.dat"), "0002.dat", null);
            try
            {
                // One DatabaseAccess serves both the export client and the import client. It is
                // disposed only after the import has finished.
                using (var dataAccess = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec.DatabaseAccess(Dienste))
                {
                    // Secure maps a null password to a null SecureString, which is the second
                    // theory case.
                    var backup = new BestandsdiensteParams("Export") { BackupPassword = Secure(password) };
                    // DoExport writes the two entries' files from the fixture's data path into the
                    // backup folder.
                    using (var client = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro.DBMClient(dataAccess))
                        Assert.True(client.DoExport(backup, db.DataPath, Path.Combine(folder, "backup"), new OrdnungsbegriffCollection { ob2023, ob2024 }).NoError());
                    // Single fails if the export wrote no archive or more than one.
                    string archive = Directory.GetFiles(Path.Combine(folder, "backup"), "*.dvsdRW").Single();
                    // The archive name begins with the firm number and the first year of the
                    // exported entries.
                    Assert.StartsWith("EI-Rechnungswesen-Daten Kanzlei 9431 2023", Path.GetFileName(archive));

                    var restore = new BestandsdiensteParams("Import") { SourcePath = archive, BackupName = archive, TmpPath = Path.Combine(folder, "restored"), BackupPassword = Secure(restorePassword) };
                    ServiceResultBestandsdienste<bool> result;
                    // A second client instance for the import, over the same DatabaseAccess.
                    using (var client = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro.DBMClient(dataAccess))
                        result = client.ImportAuftragIrw(restore);

                    // with another password the archive's content list does not open: nothing is restored
                    Assert.True(result.NoError());
                    // A wrong password does not raise an error. It gives false as the value, and
                    // nothing restored.
                    Assert.Equal(restored, result.Value);
                    Assert.Equal(restored, Directory.Exists(Path.Combine(folder, "restored")));
                    if (restored)
                    {
                        // The import fills the parameters' Ordnungsbegriffe with the entries in
                        // the same order as the export: 2023 first, then 2024.
                        Assert.Equal(new[] { 20230101, 20240101 }, restore.Ordnungsbegriffe.Select(ob => ob.Wj));
                        // The restored 2024 entry's position info names a file that holds the 2024
                        // text.
                        Assert.Equal("Buchungen 2024", File.ReadAllText(restore.Ordnungsbegriffe[1].PositionInfo.Single().CompleteFilename));
                        // The first file lands under TmpPath with its original file name.
                        Assert.Equal("Buchungen 2023", File.ReadAllText(Path.Combine(folder, "restored", "0001.dat")));
                    }
                }
            }
            finally
            {
                // The temp folder is removed recursively, even when an assertion failed.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Copies the text into a SecureString one char at a time. For example, "geheim" gives a
        /// length of 6. A null text gives null, not an empty SecureString.
        /// </summary>
        private static System.Security.SecureString Secure(string text)
        {
            if (text == null)
                return null;
            var secure = new System.Security.SecureString();
            foreach (char c in text)
                secure.AppendChar(c);
            return secure;
        }

        [Fact]
        public void BM9_DataCentreActivationMarksAreVersioned()
        {
            // Two actions for the same client, 320 and then 321.
            Assert.True(Dienste.ChangeMandantAktivInaktivStatus(db.DatabaseInfo, 9431, 1, 320).NoError());
            Assert.True(Dienste.ChangeMandantAktivInaktivStatus(db.DatabaseInfo, 9431, 1, 321).NoError());
            // an action that is no activation mark is not written
            Assert.True(Dienste.ChangeMandantAktivInaktivStatus(db.DatabaseInfo, 9431, 2, 1).NoError());

            // The row whose DelVersion equals int.MaxValue carries the later action 321. The count
            // of 2 on the next line shows the 320 row was kept as a second row rather than
            // overwritten.
            Assert.Equal(321, Convert.ToInt32(db.Scalar("SELECT Aktion FROM TORDEREL.u_irw_RzInaktivProtokoll WHERE MdtId = 9431 AND DelVersion = 2147483647")));
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_RzInaktivProtokoll WHERE MdtId = 9431")));
            // The call with action 1 for 9431/2 left no row for its MdtId 9432.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_RzInaktivProtokoll WHERE MdtId = 9432")));
        }

        [Theory]
        [InlineData("BDFV9431", 2)]
        [InlineData("BDFV0000", 0)]   // a delivery the data path never got
        public void BM9_DeliveryStampsAreReadBackAsOrdnungsbegriffe(string delivery, int count)
        {
            // Clearing 9431's stamps first keeps the second theory case from finding doubled rows.
            // Both stamps are stored under the delivery name BDFV9431.
            db.Execute("DELETE FROM TORDEREL.u_irw_TimestampVerwalt WHERE MdtId = 9431",
                "INSERT INTO TORDEREL.u_irw_TimestampVerwalt (MdtId, WJ, ClientName, TimestampValue) VALUES (9431, 20230101, 'BDFV9431', 'OB;9431;1;20230101;20231231;340'), (9431, 20240101, 'BDFV9431', 'OB;9431;1;20240101;20241231;340')");

            // ReadBdfvInfo selects the stamps by the delivery name. BDFV0000 matches none of them.
            OrdnungsbegriffCollection obs = Dienste.ReadBdfvInfo(db.DatabaseInfo, delivery).Value;

            Assert.Equal(count, obs.Count);
            // The stamp text is parsed back into BerNr 9431, MandNr 1 and type 340.
            Assert.All(obs, ob => Assert.True(ob.Bnr == 9431 && ob.Mnr == 1 && ob.Typ == 340));
            // With a count of 0, Take gives an empty sequence. With 2, it gives both years in the
            // order they are stored.
            Assert.Equal(new[] { 20230101, 20240101 }.Take(count), obs.Select(ob => ob.WjVon));
        }

        [Fact]
        public void BM10_SendStatusIsReportedPerClientYear()
        {
            // the firm's stock is no client-year: it gets no status
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1, 20230101), new Ordnungsbegriff(9431, 1, 20240101), new Ordnungsbegriff(9431, 0) };

            // The status list keeps the order of the entries that get a status.
            var status = Dienste.ExistChangesRz4Sendeinfo(db.DatabaseInfo, obs).Value;

            // Two statuses only, one per client-year: 2023 and 2024.
            Assert.Equal(new[] { 20230101, 20240101 }, status.Select(s => s.WJ));
            Assert.All(status, s => Assert.Equal(0, s.Info));   // nothing changed since the last send
            // a client's master data never sent to the data centre counts as changed; a client without a stock has none
            Assert.True(Dienste.ExistChangesRz(db.DatabaseInfo, new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1) { Typ = 300 } }, null).Value);
            Assert.False(Dienste.ExistChangesRz(db.DatabaseInfo, new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 9) { Typ = 300 } }, null).Value);
        }

        [Theory]
        [InlineData("DB1_WPB_2023.4.0.0.DST", true)]
        [InlineData("DB1_WPB_2024.1.0.0.DST", false)]   // the version Standarddaten.config asks for is there
        public void BM11_StandardDataUpdateIsDueWhenTheDataPathsVersionIsOlder(string version, bool due)
        {
            // The whole table is cleared, so the check sees only this one Standarddaten version.
            db.Execute("DELETE FROM TORDEREL.u_irw_Database", "INSERT INTO TORDEREL.u_irw_Database (Name, Version) VALUES ('Standarddaten', '" + version + "')");

            // The older version 2023.4.0.0 gives true. The version 2024.1.0.0 gives false.
            Assert.Equal(due, Dienste.IsUpdateStdDataNecessary(db.DatabaseInfo).Value);
        }

        [Fact]
        public void BM11_StandardDataUpdateReplacesTheStandardRowsFromTheShippedArchive()
        {
            // the standard's program table set 1 (BerNr 0, MdtNr 1) with an outdated row
            db.Execute("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9430, 0, 1)",
                "INSERT INTO TORDEREL.u_irw_Programmtabelle (MdtId, Schluessel, Bezeichnung) VALUES (9430, 'USt7', 'alt')");

            // The update is run with the archive named in the setup.
            Assert.True(Dienste.UpdateStdData(db.DatabaseInfo, true).NoError());
            // After the update, the client 9430 holds the archive's three rows, ordered by key.
            // The outdated text for USt7 is gone.
            Assert.Equal("USt19|Umsatzsteuer 19 %;USt7|Umsatzsteuer 7 %;VSt19|Vorsteuer 19 %",
                BestandsmanagerJobTests.Rows(db.ConnectionString, "SELECT Schluessel, Bezeichnung FROM TORDEREL.u_irw_Programmtabelle WHERE MdtId = 9430 ORDER BY 1"));
            // an archive the import path does not hold
            Dienste.Setup.SetupXml.Standarddaten.VollstaendigArchivName = "Fehlt.dvsdRW";
            // With a missing archive, the update returns exactly one error, message 00426, instead
            // of throwing.
            Assert.Equal("00426", Dienste.UpdateStdData(db.DatabaseInfo, true).ErrorContainer.Single().MessageId);
        }

        [Theory]
        [InlineData(9431, 1, 1, 1)]
        [InlineData(9431, 2, 340, 0)]   // an object other than the year itself is not entered for a client-year
        public void BM12_VerwaltSkiEntersTheClientYearOnce(int bnr, int mnr, int typ, int entered)
        {
            // The context uses the year 20240101 and the client from the theory case.
            var context = new Context(db.DatabaseInfo, 0, bnr, mnr, 20240101);

            // Called twice in a row, so that a repeat can be shown to add no second row.
            Dienste.WriteVerwaltSKI(context, typ, string.Empty, null);
            Dienste.WriteVerwaltSKI(context, typ, string.Empty, null);

            // The count is found through the id table by BerNr and MdtNr, so the test does not
            // need the MdtId. For typ 1 it expects exactly 1 despite the two calls. For typ 340 it
            // expects 0.
            Assert.Equal(entered, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_VerwaltSKI s JOIN TORDEREL.u_dzs_MdtIdTab m ON m.MdtId = s.MdtId WHERE m.BerNr = "
                + bnr + " AND m.MdtNr = " + mnr + " AND s.Typ = " + typ + " AND s.WJ = 20240101")));
        }

        [Fact]
        public void BM12_ReorgKanzleiEndsOverlappingPeriodsAndOrdersStatistics()
        {
            // One mixer log row for the firm 9433 and one for its client 9431.
            db.Execute("INSERT INTO TORDEREL.u_irw_TmpMischerLog (MdtId, WJ) VALUES (9433, 20240101), (9431, 20240101)");

            // The reorganisation runs for the firm 9431 with client number 0.
            ServiceResultBestandsdienste<int> result = Dienste.ReorgKanzlei(db.DatabaseInfo, 9431, 0);

            // The reorganisation returns 0.
            Assert.Equal(0, result.Value);
            // the firm's mixer log is cleared, its client's kept
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_TmpMischerLog WHERE MdtId IN (9431, 9433)")));
            // The only row left among the two is the client's.
            Assert.Equal(9431, Convert.ToInt32(db.Scalar("SELECT MdtId FROM TORDEREL.u_irw_TmpMischerLog WHERE MdtId IN (9431, 9433)")));
            // The first period of 9432 now ends on 20231231, the day before its next period begins
            // on 20240101. It used to end on 20240630.
            Assert.Equal(20231231, Convert.ToInt32(db.Scalar("SELECT DatumBis FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId = 9432 AND DatumVon = 20230101")));
            // The later period keeps its end of 20241231.
            Assert.Equal(20241231, Convert.ToInt32(db.Scalar("SELECT DatumBis FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId = 9432 AND DatumVon = 20240101")));
            // The whole table is counted, so exactly one asynchronous order must exist after the
            // reorganisation.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_AsyncOrder")));
        }

        [Fact]
        public void BM15_EditingLockIsWrittenListedAndLifted()
        {
            // The manager service is taken from the same root work item and cast to its concrete
            // class.
            var manager = (BestandsmanagerService)root.Services.Get<IBestandsmanagerService>(true);

            // The lock is written for 9431/1, year 20240101, with the action text "Abschluss".
            Assert.True(manager.LockBearbeitung(db.DatabaseInfo, 9431, 1, 20240101, "Abschluss").NoError());
            // The list holds that one lock, with its text and year begin.
            var locks = manager.ReadBearbeitungssperrenList(db.DatabaseInfo, 9431, 1).Value;
            Assert.Equal("Abschluss", locks.Single().AktionInfo);
            Assert.Equal(20240101, locks[0].WjBeg);

            // The unlock must give the same client, year and text as the lock.
            manager.UnlockBearbeitung(db.DatabaseInfo, 9431, 1, 20240101, "Abschluss");
            // no client number: nothing is locked
            manager.LockBearbeitung(db.DatabaseInfo, 9431, 0, null, "ohne Mandant");

            // After the unlock, no lock is left for client 1. The call without a client number
            // left none for client 0.
            Assert.Empty(manager.ReadBearbeitungssperrenList(db.DatabaseInfo, 9431, 1).Value);
            Assert.Empty(manager.ReadBearbeitungssperrenList(db.DatabaseInfo, 9431, 0).Value);
            // Only the "Abschluss" rows of adviser 9431 are kept, so the rows of the "ohne
            // Mandant" call are not counted.
            IBestandsprotokollBM[] protocol = manager.ReadBestandsprotokoll(db.DatabaseInfo).Value.Where(p => p.BerNr == 9431 && p.AktionInfo == "Abschluss").ToArray();
            // The lock and the unlock together leave exactly two protocol rows, with the actions
            // 190 and 195. They are compared after sorting, so their stored order does not matter.
            Assert.Equal(new[] { 190, 195 }, protocol.Select(p => p.Aktion).OrderBy(a => a));
            // The year begin 20240101 is shown as a day.month.year range ending on 31.12.2024.
            Assert.Equal("01.01.2024 - 31.12.2024", protocol[0].WjVonBis);
        }

        [Fact]
        public void BM18_ComEntryAnswersItsRootCategory()
        {
            // a client with its central number on the data path that Environment.settings lists (/tmp/bmadm/p1: database IRW),
            // its year's end in its master data (day and month; the path's file does not hold the client), and one whose year begins in July
            BestandsmanagerJobTests.Irw("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9441, 9441, 1), (9442, 9441, 2)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9441, 9441, 1, 20240101, 'Dohle AG'), (9442, 9441, 2, 20230701, 'Elster KG')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, WjEnd) VALUES (9441, 20240101, 20991231, 1, 3112), (9442, 20230701, 99991231, 1, 3006)",
                "INSERT INTO TORDEREL.u_irw_MdtDatenNumZus (MdtId, ZmsdNr) VALUES (9441, 24)");
            // The rows are written to the IRW database through BestandsmanagerJobTests.Irw, not to
            // the fixture's database. The finally block removes them again.
            try
            {
                // The info server object is disposed at the end of the block.
                using (var info = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerInfo())
                {
                    // The order is created before the root category is read.
                    info.CreateAuftrag(0);
                    // Cast to the concrete category to read Typ, Info and the header text.
                    var category = (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerKategorie)info.GetRootKategorie();

                    Assert.Equal(2, category.Typ);
                    Assert.Equal("Rechnungswesen-Daten pro", category.Info);
                    Assert.Equal("Datenbestand", category.SubKategorieInfoHeader);
                    // A second call returns the same instance, not a new category.
                    Assert.Same(category, info.GetRootKategorie());
                    // The first subcategory of the root is the data path, under its internal name.
                    Assert.Equal("/tmp/bmadm/p1", ((Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerKategorie)category.GetFirstSubKategorie()).InternalName);
                    // Under the path category, the category named "Mandant" holds one subcategory
                    // per client.
                    var clients = (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerKategorie)
                        ((Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerKategorie)category.GetFirstSubKategorie()).GetSubKategorieIN("Mandant");
                    var infos = new System.Collections.Generic.List<string>();
                    // The clients category keeps its own position: GetFirstSubKategorie starts it
                    // and GetNextSubKategorie moves on. The loop ends when null comes back.
                    for (object client = clients.GetFirstSubKategorie(); client != null; client = clients.GetNextSubKategorie())
                        infos.Add(((Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM.DDMInfoServerKategorie)client).Info);
                    // The info fields are separated by "¦": central number, name, adviser, client
                    // and year range. The year's end comes from WjEnd 3112 (day 31, month 12),
                    // giving 20240101-20241231, although DatumBis is 20991231.
                    Assert.Contains("24¦Dohle AG¦9441¦1¦20240101-20241231¦", infos);
                    // The client 9442 has no numbers row, so its first field is empty. Its year
                    // begins 20230701, and WjEnd 3006 (day 30, month 6) ends it on 20240630.
                    Assert.Contains("¦Elster KG¦9441¦2¦20230701-20240630¦", infos);
                    // a query for another application gets no answer
                    Assert.Equal(string.Empty, info.QueryKategorie("(ANWENDUNG=='Lohn')(ZMSDNR=='024')"));
                    // A query for this application is answered. The answer starts with the
                    // application's name, the data path and the category "Mandant".
                    Assert.StartsWith("Rechnungswesen-Daten pro 20.0|/tmp/bmadm/p1|Mandant|", info.QueryKategorie("(ANWENDUNG=='Rechnungswesen-Daten pro')(ZMSDNR=='024')"));
                }
            }
            finally
            {
                // The cleanup removes the rows of both clients from each of the four tables.
                BestandsmanagerJobTests.Irw("DELETE FROM TORDEREL.u_irw_MdtDatenNumZus WHERE MdtId = 9441", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId IN (9441, 9442)",
                    "DELETE FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId IN (9441, 9442)",
                    "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId IN (9441, 9442)");
            }
        }

        [Fact]
        public void BM12_ReadAndCompareWithSddReadsTheAskedYear()
        {
            // the fixture's 9431/1 keeps 2023 and 2024
            Func<int?, ZentralerMdtParams> read = wj => Dienste.ReadAndCompareWithSdd(db.DatabaseInfo, new ZentralerMdtParams(9431, 1, 0, Guid.Empty) { WJ = wj }).Value;

            // An asked year the client holds is the year that is returned.
            Assert.Equal(20230101, read(20230101).WJ);
            // The year 2025 is not held: the result comes back with no VerwaltI.
            Assert.Null(read(20250101).VerwaltI);
            // When no year is asked, the latest held year is read, 20240101.
            Assert.Equal(20240101, read(null).WJ);
        }

        [Fact]
        public void BM12_ReadAndCompareWithSddStoresTheClientsNumbers()
        {
            // 9445/1 keeps 2023 (national law AT) and has no numbers row: the caller's numbers are written back and read with the year
            var sddId = new Guid("11111111-2222-3333-4444-555555555555");
            // The client 9445 deliberately has no row in u_irw_MdtDatenNumZus before the first
            // call.
            db.Execute("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9445, 9445, 1)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9445, 9445, 1, 20230101, 'Falke OHG')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, NationalesRecht) VALUES (9445, 20230101, 20231231, 1, 'AT')");
            // Each call asks for an update, so numbers the caller gives can be written.
            Func<int, Guid, ZentralerMdtParams> compare = (zmsdNr, id) =>
                Dienste.ReadAndCompareWithSdd(db.DatabaseInfo, new ZentralerMdtParams(9445, 1, zmsdNr, id) { UpdateIrwIfNecessary = true }).Value;

            // The first call brings ZmsdNr 4242 and the SddId, and they are written.
            compare(4242, sddId);
            // The second call brings no number (0) and an empty Guid. It must read back what the
            // first call stored.
            ZentralerMdtParams again = compare(0, Guid.Empty);

            Assert.Equal(4242, again.VerwaltI.ZmsdNr);
            Assert.Equal(sddId, again.VerwaltI.SddId);
            Assert.Equal(4242, again.ZmsdNr);   // a caller without a number gets the stored one
            // NationalesRecht comes from the client's master data row ("AT").
            Assert.Equal("AT", again.NationalesRecht);
            // Exactly one numbers row exists: the second call neither added a row nor, as the
            // lines above show, overwrote it with its zeros.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_MdtDatenNumZus WHERE MdtId = 9445")));
        }

        [Fact]
        public void BM16_OnlyMigratedApplicationsAreDeleted()
        {
            // The Windows-side service is taken from the container and cast to its concrete class.
            var service = (BestandsdiensteWinService)root.Services.Get<IBestandsdiensteWinService>(true);
            // An entry of type 300. The other BM16 tests delete entries of types 360, 380 and 340.
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1) { Typ = 300, Datapath = db.DataPath } };

            // Type 300 is refused with ArgumentException before anything is deleted.
            Assert.Throws<ArgumentException>(() => service.DelMigratedWin(db.DatabaseInfo, obs, new ProgressHandler()));
        }

        [Fact]
        public void BM16_MigratedAssetClientIsDeletedAndALockedOneKept()
        {
            // The asset rows of both clients are cleared and written anew. The MdtUser row marks
            // 9432 as exclusively open for another user on another workstation.
            db.Execute("DELETE FROM TORDEREL.u_anl_MdtWj WHERE MdtId IN (9431, 9432)", "DELETE FROM TORDEREL.u_anl_MdtNumZus WHERE MdtId IN (9431, 9432)",
                "INSERT INTO TORDEREL.u_anl_MdtNumZus (MdtId, BeraterNr, MandNr, ZmsdNr) VALUES (9431, 9431, 1, 24), (9432, 9431, 2, 35)",
                "INSERT INTO TORDEREL.u_anl_MdtWj (MdtId, WjId, WjAnf, WjEnd, MdtNameKurz) VALUES (9431, 1, '2023-01-01', '2023-12-31', 'Adler'), (9431, 2, '2024-01-01', '2024-12-31', 'Adler GmbH'), (9432, 1, '2024-01-01', '2024-12-31', 'Biber KG')",
                "INSERT INTO TORDEREL.u_anl_MdtUser (MdtId, KzExclusiv, UserName, Workstation) VALUES (9432, 'M', 'anna', 'PC7')");
            var service = (BestandsdiensteWinService)root.Services.Get<IBestandsdiensteWinService>(true);
            // One type 360 entry per client, each carrying its MdtId.
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1) { Typ = 360, MdtId = 9431, Datapath = db.DataPath }, new Ordnungsbegriff(9431, 2) { Typ = 360, MdtId = 9432, Datapath = db.DataPath } };

            ServiceResultBestandsdienste<bool> result = service.DelMigratedWin(db.DatabaseInfo, obs, new ProgressHandler());

            // the client another user has open is kept and reported (04536)
            Assert.Equal("04536", result.ErrorContainer.Single().MessageId);
            // Both years of 9431 are gone.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_anl_MdtWj WHERE MdtId = 9431")));
            // The open client 9432 keeps its row.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_anl_MdtWj WHERE MdtId = 9432")));
            // The deletion record spans from the first year's start, 2023-01-01, to the last
            // year's end, 2024-12-31. It takes the later year's short name, "Adler GmbH", not
            // "Adler".
            Assert.Equal("Adler GmbH", db.Scalar("SELECT MdtNameKurz FROM TORDEREL.u_anl_InfoLoeschDb WHERE BeraterNr = 9431 AND MandNr = 1 AND WjAnf = '2023-01-01' AND WjEnd = '2024-12-31'"));
            // Exactly one protocol row with action 117 is written for adviser 9431, although both
            // entries belong to that adviser.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_Bestandsprotokoll WHERE Aktion = 117 AND BerNr = 9431")));
        }

        [Fact]
        public void BM16_MigratedCostSystemIsDeletedAndOneAFirmHoldsKept()
        {
            // client 9431/1 (BMId 9441; the firms' rows under the firm id 9440) has cost systems 5 (firm 3) and 6 (firm 4)
            db.Execute("DELETE FROM TORDEREL.u_dzs_BMIdTab", "DELETE FROM TORDEREL.u_kor_7003", "DELETE FROM TORDEREL.u_kor_7006",
                "INSERT INTO TORDEREL.u_dzs_BMIdTab (BMId, BerNr, MdtNr) VALUES (9440, 0, 0), (9441, 9431, 1)",
                "INSERT INTO TORDEREL.u_kor_7003 (BMId, WBId, Fld01420, Fld01422, Fld01423, Fld01434) VALUES (9440, 0, 3, 9431, 1, 5), (9440, 0, 4, 9431, 1, 6), (9441, 5, 3, 9431, 1, 5), (9441, 6, 4, 9431, 1, 6)",
                "INSERT INTO TORDEREL.u_kor_7006 (BMId, WBId, DelVersion, Fld05400, Fld05402) VALUES (1, 0, 2147483647, 'anna', 4)");
            var service = (BestandsdiensteWinService)root.Services.Get<IBestandsdiensteWinService>(true);
            // Builds a type 380 entry for the client and names the cost system through the key
            // "KostSystemNr".
            Func<int, Ordnungsbegriff> system = nr =>
            {
                var ob = new Ordnungsbegriff(9431, 1) { Typ = 380, MdtId = 9441, Datapath = db.DataPath };
                ob.AsKeyValueList().Add("KostSystemNr", nr);
                return ob;
            };

            ServiceResultBestandsdienste<bool> result = service.DelMigratedWin(db.DatabaseInfo, new OrdnungsbegriffCollection { system(5), system(6) }, new ProgressHandler());

            // system 6, whose firm another user holds, is kept and reported (04536)
            Assert.Equal("04536", result.ErrorContainer.Single().MessageId);
            // Both rows of system 5 are gone, the firm-level row and the client row.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_kor_7003 WHERE Fld01434 = 5")));
            // Both rows of system 6 are kept.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_kor_7003 WHERE Fld01434 = 6")));
            // The 7006 row that holds firm 4 is left as it was.
            Assert.Equal("anna", db.Scalar("SELECT string_agg(Fld05400, ',') FROM TORDEREL.u_kor_7006"));
        }

        [Fact]
        public void BM16_MigratedAccountingYearIsDeletedAndALockedClientKept()
        {
            // client 9431/2 (BMId 9442) has the years 2023 and 2024, 9431/3 (9443) is held by another program
            db.Execute("DELETE FROM TORDEREL.u_dzs_BMIdTab", "DELETE FROM TORDEREL.u_krw_2600",
                "INSERT INTO TORDEREL.u_dzs_BMIdTab (BMId, BerNr, MdtNr) VALUES (9440, 0, 0), (9442, 9431, 2), (9443, 9431, 3)",
                "INSERT INTO TORDEREL.u_krw_2600 (BMId, WBId, Ber_nr, Mand_nr, Jahr) VALUES (9440, 0, 9431, 2, 2023), (9440, 0, 9431, 2, 2024), "
                    + "(9442, 20230101, 9431, 2, 2023), (9442, 20240101, 9431, 2, 2024), (9443, 20230101, 9431, 3, 2023)");
            // a data path of its own (the same database): the access administration keeps its locks there as files
            const string DataPath = "/tmp/torderel-bm16";
            // The data path folder must exist before the lock file can be written into it.
            Directory.CreateDirectory(DataPath);
            // An empty lock file for the client 9431/3 in the data path makes that client count as
            // held.
            string held = Path.Combine(DataPath, "zgv-901-9431-3-0-0-0.lck");
            File.WriteAllText(held, string.Empty);
            var service = (BestandsdiensteWinService)root.Services.Get<IBestandsdiensteWinService>(true);
            // Builds a type 340 entry for the year 2023. Its MdtId is 9440 plus the client number,
            // giving 9442 or 9443, which match u_dzs_BMIdTab.
            Func<int, Ordnungsbegriff> year2023 = mnr =>
            {
                var ob = new Ordnungsbegriff(9431, mnr) { Typ = 340, MdtId = 9440 + mnr, Datapath = DataPath };
                ob.AsKeyValueList().Add("_WjVonBis", "2023");
                return ob;
            };

            ServiceResultBestandsdienste<bool> result = service.DelMigratedWin(db.DatabaseInfo, new OrdnungsbegriffCollection { year2023(2), year2023(3) }, new ProgressHandler());
            // The lock file is removed straight after the call, before any assertion can fail and
            // leave it behind.
            File.Delete(held);

            Assert.Equal("04536", result.ErrorContainer.Single().MessageId);
            // Left are the firm row of 2024, 9442's year 2024 and 9443's year 2023. Both 2023 rows
            // of 9431/2 are gone, the firm-level row (BMId 9440) and the client's own.
            Assert.Equal("9440/2024 9442/2024 9443/2023", db.Scalar("SELECT string_agg(CAST(BMId AS varchar) + '/' + CAST(Jahr AS varchar), ' ' ORDER BY BMId, Jahr) FROM TORDEREL.u_krw_2600"));
        }

        [Fact]
        public void BM16_MigratedAccountingYearsFolderIsDeletedBesideAFolderWithoutAYear()
        {
            // client 8201/2 (BMId 8242) has the year 2023; its folder holds the years' folders and one without a year
            db.Execute("DELETE FROM TORDEREL.u_dzs_BMIdTab", "DELETE FROM TORDEREL.u_krw_2600",
                "INSERT INTO TORDEREL.u_dzs_BMIdTab (BMId, BerNr, MdtNr) VALUES (8240, 0, 0), (8242, 8201, 2)",
                "INSERT INTO TORDEREL.u_krw_2600 (BMId, WBId, Ber_nr, Mand_nr, Jahr) VALUES (8240, 0, 8201, 2, 2023), (8242, 20230101, 8201, 2, 2023)");
            // the data path of BM16's KaReWe case (the same database)
            const string DataPath = "/tmp/torderel-bm16";
            // The client folder is BMId 8242, padded to eight digits: "00008242".
            string client = Path.Combine(DataPath, "00008242");
            // The year folders 2023 and 2024, and the folder Export, which has no year.
            foreach (string folder in new[] { "2023", "2024", "Export" })
                Directory.CreateDirectory(Path.Combine(client, folder));
            var service = (BestandsdiensteWinService)root.Services.Get<IBestandsdiensteWinService>(true);
            var ob = new Ordnungsbegriff(8201, 2) { Typ = 340, MdtId = 8242, Datapath = DataPath };
            // Only the year 2023 is asked for deletion.
            ob.AsKeyValueList().Add("_WjVonBis", "2023");

            ServiceResultBestandsdienste<bool> result = service.DelMigratedWin(db.DatabaseInfo, new OrdnungsbegriffCollection { ob }, new ProgressHandler());

            // The deletion runs without error.
            Assert.True(result.NoError());
            // Only the 2023 folder is removed. The names are sorted before the comparison.
            Assert.Equal(new[] { "2024", "Export" }, Directory.GetDirectories(client).Select(Path.GetFileName).OrderBy(name => name));
            // No 2600 rows with Ber_nr 8201 are left, including the firm-level row under BMId
            // 8240.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_krw_2600 WHERE Ber_nr = 8201")));
            // the client's lock is given back
            Assert.Empty(Directory.GetFiles(DataPath, "zgv-*-8201-2-*.lck"));
            // The client folder is removed only when every assertion above has passed.
            Directory.Delete(client, true);
        }

        [Fact]
        public void HashValueSeesAChangeFromOneUmlautToAnother()
        {
            // The client 8210's program table rows are replaced first, so only this one row is
            // hashed.
            db.Execute("DELETE FROM TORDEREL.u_irw_Programmtabelle WHERE MdtId = 8210",
                "INSERT INTO TORDEREL.u_irw_Programmtabelle (MdtId, Schluessel, Bezeichnung) VALUES (8210, 'KfzSt', 'Kfz-Steuer Müller')");
            // The hash covers the one table "Programmtabelle".
            var tables = new KeyValueList();
            tables.Add("Programmtabelle");
            object before, after;
            // The first call passes null as the value to compare with. Only its out value is used,
            // as the starting hash.
            Dienste.GetHashValue(db.DatabaseInfo, 8210, null, tables, null, null, out before);

            // Only one umlaut changes (ü to ö), so the text keeps its length.
            db.Execute("UPDATE TORDEREL.u_irw_Programmtabelle SET Bezeichnung = 'Kfz-Steuer Möller' WHERE MdtId = 8210");

            // Comparing against the old hash gives true. The same call writes the new hash into
            // after.
            Assert.True(Dienste.GetHashValue(db.DatabaseInfo, 8210, null, tables, null, before, out after).Value);
            // the rows as they are now give the same value again
            Assert.False(Dienste.GetHashValue(db.DatabaseInfo, 8210, null, tables, null, after, out after).Value);
        }

        [Fact]
        public void BM3_DeleteDataRemovesTheRowsOfTheChosenClientOnly()
        {
            // Rows of 9434 from an earlier run in the same fixture are removed first. The client
            // 9431/4 then gets two periods.
            db.Execute("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 9434", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 9434",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9434, 9431, 4)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9434, 9431, 4, 20240101, 'Dachs AG')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion) VALUES (9434, 20230101, 20231231, 1), (9434, 20240101, 20241231, 1)");
            // The job "DeleteData" is run on the fixture's data path.
            var parameters = new BestandsdiensteParams("DeleteData") { DestinationPath = db.DataPath };
            // The entry has no year, so the whole client 9431/4 is meant.
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9431, 4));

            // The job runs through the interface's Execute, not through a direct service method.
            Assert.True(root.Services.Get<IBestandsdiensteService>(true).Execute(parameters).NoError());

            // Both periods of 9434 are gone.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId = 9434")));
            // The two periods of the neighbour client 9431 are untouched.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT count(*) FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId = 9431")));
        }

        [Fact]
        public void BM15_ReorgReportsEachClientOfThePath()
        {
            var manager = (BestandsmanagerService)root.Services.Get<IBestandsmanagerService>(true);
            // a client that is not on the data path gets no row
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1), new Ordnungsbegriff(9431, 2), new Ordnungsbegriff(9431, 9) };

            // The report rows are cast to VerwaltBMReorg for the checks.
            var report = manager.ReorgBM(db.DatabaseInfo, obs).Value.Cast<Torderel.Irw.Kernel.VerwaltBMReorg>().ToArray();

            // One row per client held on the data path, in the order asked. 9431/9 is held there
            // by no row.
            Assert.Equal(new[] { 1, 2 }, report.Select(r => r.MandNr));
            // The names are the ones in the fixture's VerwaltI rows.
            Assert.Equal(new[] { "Adler GmbH", "Biber KG" }, report.Select(r => r.Name));
            Assert.All(report, r => Assert.Equal("Reorganisiert", r.ReorgInfo));
        }

        [Fact]
        public void BM15_ReorgInEOKeepsTheClientsSddIdOverARegisterReadAfresh()
        {
            // The seed does nothing, so the register starts empty.
            var runs = ReorgInEOTwice(9446, () => { });

            // the number is kept, the SddId is the one the register gave the client it created
            Assert.StartsWith("4751|", runs[0]);
            // The stored SddId is no longer the one the client started with.
            Assert.NotEqual("4751|11111111-2222-3333-4444-555555555555", runs[0]);
            // The second run, over a copy of the register's file, leaves the numbers row as the
            // first run left it.
            Assert.Equal(runs[0], runs[1]);
        }

        [Fact]
        public void BM15_ReorgInEOOverARegisterHoldingAnotherNumberOfTheClientSettlesOnOneNumber()
        {
            // Before the first run, the register holds the number 1000000099 for the same client
            // under a new random SddId.
            var runs = ReorgInEOTwice(9447, () => SddRegister.Register(1000000099, 9447, 1, "Gans AG", Guid.NewGuid()));

            // the register's number has another SddId: the client gets a new application-specific number, its only one
            Assert.StartsWith("1000000100|", runs[0]);
            // Both runs leave the same numbers row.
            Assert.Equal(runs[0], runs[1]);
            // The second run leaves the register's content as the first run wrote it.
            Assert.Equal(runs[2], runs[3]);
            // The copy of the register holds one entry only. Its number, 1000000100, is one above
            // the seeded 1000000099.
            Assert.Equal("1000000100", (string)System.Xml.Linq.XDocument.Parse(runs[3]).Root.Elements().Single().Attribute("ZmsdNr"));
        }

        /// <summary>
        /// Client mdtId/1 (year 2024, ZmsdNr 4751 and an SddId the central register does not know) reorganised twice with
        /// ReorgDataInEO over a central register of its own (given its entries by seed), the second run reading a copy of that
        /// register's file: the numbers row after each run, then the register's file after each.
        /// </summary>
        private string[] ReorgInEOTwice(int mdtId, Action seed)
        {
            // The client mdtId/1 gets the year 2024 and a numbers row with ZmsdNr 4751 and a fixed
            // SddId.
            db.Execute("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (" + mdtId + ", " + mdtId + ", 1)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (" + mdtId + ", " + mdtId + ", 1, 20240101, 'Gans AG')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion) VALUES (" + mdtId + ", 20240101, 20241231, 1)",
                "INSERT INTO TORDEREL.u_irw_MdtDatenNumZus (MdtId, ZmsdNr, SddId) VALUES (" + mdtId + ", 4751, '11111111-2222-3333-4444-555555555555')");
            var manager = (BestandsmanagerService)root.Services.Get<IBestandsmanagerService>(true);
            // Switches ReorgBM to the path the runs below check.
            Dienste.Setup.SetupXml.ReorgDataInEO = true;
            // Reads the client's numbers row after each run.
            Func<string> numbers = () => BestandsmanagerJobTests.Rows(db.ConnectionString, "SELECT ZmsdNr, SddId FROM TORDEREL.u_irw_MdtDatenNumZus WHERE MdtId = " + mdtId);
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(mdtId, 1) };

            // SddRegister.File is static, so it applies to the whole process. beside keeps the
            // current value so that finally can put it back. own is a unique temp file.
            string beside = SddRegister.File, own = Path.Combine(Path.GetTempPath(), "SddRegister-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // The register is switched to the test's own file before the seed writes to it.
                SddRegister.File = own;
                seed();
                manager.ReorgBM(db.DatabaseInfo, obs);
                // The numbers row and the register's text are captured after the first run.
                string first = numbers(), registered = File.ReadAllText(own);
                File.Copy(own, own + ".copy");
                // The second run reads the register afresh from a copy of what the first run left.
                SddRegister.File = own + ".copy";
                manager.ReorgBM(db.DatabaseInfo, obs);
                // The result order is: numbers after run 1, numbers after run 2, register after
                // run 1, copy after run 2.
                return new[] { first, numbers(), registered, File.ReadAllText(own + ".copy") };
            }
            finally
            {
                // The process-wide register file is put back even when a run throws. File.Delete
                // does not throw for a file that does not exist.
                SddRegister.File = beside;
                File.Delete(own);
                File.Delete(own + ".copy");
            }
        }

        [Fact]
        public void BM15_CheckBMLogsEachCheckedYearAndALockedClient()
        {
            var manager = (BestandsmanagerService)root.Services.Get<IBestandsmanagerService>(true);
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1), new Ordnungsbegriff(9431, 2) };

            // Checks 9431/1 and 9431/2.
            var log = manager.CheckBM(db.DatabaseInfo, obs, 1).Value.Cast<Pruefprotokoll>().ToArray();

            // One log row per checked year, keyed by MdtId. 9432 has one VerwaltI year, 20240101,
            // although its master data has two periods.
            Assert.Equal(new[] { "9431/20230101", "9431/20240101", "9432/20240101" }, log.Select(p => p.MdtId + "/" + p.WJ));
            // Every log row carries the status "Geprüft".
            Assert.All(log, p => Assert.Equal("Geprüft", p.Statusmeldung));
            // a second call lists its own runs only
            Assert.Equal(3, manager.CheckBM(db.DatabaseInfo, obs, 1).Value.Cast<Pruefprotokoll>().Count());
            // a client held exclusively elsewhere is not checked
            var held = new Ordnungsbegriff(9431, 2) { MdtId = 9432 }.AsContext(db.DatabaseInfo);
            // The exclusive access permit holds 9432 only while the using block runs. Disposing it
            // ends the hold.
            using (root.Services.Get<Torderel.Irw.SystemComponents.DataAccessDependent.Interface.IAccessManager>(true).GetNewAccessPermit(held, "Torderel.Irw.SystemComponents.BestandsdiensteBm.Excl"))
            {
                // While held, the check writes a "Gesperrt" row and reports an error.
                var locked = manager.CheckBM(db.DatabaseInfo, new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 2) }, 1);
                Assert.Equal("Gesperrt", locked.Value.Cast<Pruefprotokoll>().Single().Statusmeldung);
                Assert.False(locked.NoError());
            }
            // a data path (the fixture's database) whose file holds 9431/1's year 2024 alone: the database's years too
            const string path = "/tmp/torderel-bm17";
            // The folder is created first, because WriteAllText does not create directories.
            Directory.CreateDirectory(path);
            // The client file holds only 9431/1's year 2024.
            File.WriteAllText(Path.Combine(path, MdtDatenStore.FileName), "<SddClient><VerwaltI><BerNr>9431</BerNr><MandNr>1</MandNr><WjBeg>20240101</WjBeg></VerwaltI></SddClient>");
            // Wrapped so that MdtDatenStore's static data and file are put back afterwards. The
            // check still lists all three database years, not just the one year in the file.
            KeepingTheStandInClient(() => Assert.Equal(new[] { "9431/20230101", "9431/20240101", "9432/20240101" },
                manager.CheckBM(new DatabaseInfo(path, null), obs, 1).Value.Cast<Pruefprotokoll>().Select(p => p.MdtId + "/" + p.WJ)));
            // The folder is removed only after the assertions have passed.
            Directory.Delete(path, true);
        }

        [Fact]
        public void BM17_ReferenceSystemIsSwitchedOffInTheClientsMasterData()
        {
            // the data path's database is the fixture's (App.config), which gives 9431/2 its client id
            const string path = "/tmp/torderel-bm17";
            // The folder is created before the client file is written into it.
            Directory.CreateDirectory(path);
            // The client file holds 9431/1, year 2024, with NutzungReferenzsystem 1.
            File.WriteAllText(Path.Combine(path, MdtDatenStore.FileName), "<SddClient><VerwaltI><BerNr>9431</BerNr><MandNr>1</MandNr><WjBeg>20240101</WjBeg></VerwaltI>"
                + "<AllgemeineMdtDaten><DatumVon>20240101</DatumVon><DatumBis>20241231</DatumBis><NutzungReferenzsystem>1</NutzungReferenzsystem></AllgemeineMdtDaten></SddClient>");
            // Runs inside the helper, so MdtDatenStore's static state is put back after the body.
            KeepingTheStandInClient(() =>
            {
                // The reference-system service is taken from the container and cast to its
                // concrete class.
                var service = (BestandsdiensteRefSysService)root.Services.Get<IBestandsdiensteRefSysService>(true);
                // The entry asks for the client and year that the file holds.
                var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1, 20240101) { Datapath = path } };
                // a client the data path does not hold has no master data there, with a client id (9431/2: 9432) or without: nothing is switched off
                foreach (var other in new[] { new Ordnungsbegriff(5861, 7, 20240101), new Ordnungsbegriff(9431, 2, 20240101) })
                {
                    // Both clients are asked on the same data path as the real entry.
                    other.Datapath = path;
                    // The first argument is null in every call of this test.
                    Assert.True(service.SetOffRefSys(null, new OrdnungsbegriffCollection { other }, new ProgressHandler()).NoError());
                    // DeactivateOK stays false after a call that switched nothing off.
                    Assert.False(service.DeactivateOK());
                    // The flag in the file is still 1.
                    Assert.Contains("<NutzungReferenzsystem>1</NutzungReferenzsystem>", File.ReadAllText(Path.Combine(path, MdtDatenStore.FileName)));
                }

                // The call for the client the file holds runs without error.
                Assert.True(service.SetOffRefSys(null, obs, new ProgressHandler()).NoError());

                // This call switched something off, so DeactivateOK is true.
                Assert.True(service.DeactivateOK());
                // The file now carries the flag 0.
                Assert.Contains("<NutzungReferenzsystem>0</NutzungReferenzsystem>", File.ReadAllText(Path.Combine(path, MdtDatenStore.FileName)));
                // an entry without its data path is refused
                obs[0].Datapath = null;
                // A null Datapath throws ArgumentNullException instead of being skipped.
                Assert.Throws<ArgumentNullException>(() => service.SetOffRefSys(null, obs, new ProgressHandler()));
            });
            // The folder is removed only after the assertions have passed.
            Directory.Delete(path, true);
        }

        [Fact]
        public void BM17_OnlyTheAskedYearsRecordIsSwitchedOff()
        {
            const string path = "/tmp/torderel-bm17";
            // The full path of the client file inside the data path.
            string client = Path.Combine(path, MdtDatenStore.FileName);
            // One master data record with the reference system on (flag 1).
            string y23 = "<AllgemeineMdtDaten><DatumVon>20230101</DatumVon><DatumBis>20231231</DatumBis><NutzungReferenzsystem>1</NutzungReferenzsystem></AllgemeineMdtDaten>";
            // Replace turns every 2023 into 2024, giving DatumVon 20240101 and DatumBis 20241231.
            string y24 = y23.Replace("2023", "2024");
            // The folder is created before the client file is written into it.
            Directory.CreateDirectory(path);
            KeepingTheStandInClient(() =>
            {
                // whichever record comes first in the file
                foreach (var asked in new[] { Tuple.Create(y23 + y24, "20240101"), Tuple.Create(y24 + y23, "20230101") })
                {
                    // Both years' VerwaltI rows come first, then the two records in the order of
                    // the case.
                    File.WriteAllText(client, "<SddClient><VerwaltI><BerNr>9431</BerNr><MandNr>1</MandNr><WjBeg>20230101</WjBeg></VerwaltI>"
                        + "<VerwaltI><BerNr>9431</BerNr><MandNr>1</MandNr><WjBeg>20240101</WjBeg></VerwaltI>" + asked.Item1 + "</SddClient>");
                    // The store is loaded after each rewrite of the file, before the call.
                    MdtDatenStore.Load(null);
                    // the other year asked on a data path without a file: not in this path's file, and no file there
                    var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1, int.Parse(asked.Item2)) { Datapath = path },
                        new Ordnungsbegriff(9431, 1, asked.Item2 == "20240101" ? 20230101 : 20240101) { Datapath = "/tmp/torderel-bm17-nofile" } };
                    // The other year's entry, on a path without a file, does not cause an error.
                    Assert.True(((BestandsdiensteRefSysService)root.Services.Get<IBestandsdiensteRefSysService>(true)).SetOffRefSys(null, obs, new ProgressHandler()).NoError());
                    // No client file is created on the path that had none.
                    Assert.False(File.Exists(Path.Combine("/tmp/torderel-bm17-nofile", MdtDatenStore.FileName)));
                    var written = new System.Data.DataSet();
                    // ReadXml without a schema infers every column as a string, so the flags below
                    // are compared as "0" and "1".
                    written.ReadXml(client);
                    // Only the asked year's record has the flag 0. The other keeps 1, whichever
                    // order the records had.
                    Assert.All(written.Tables["AllgemeineMdtDaten"].Rows.Cast<System.Data.DataRow>(),
                        r => Assert.Equal((string)r["DatumVon"] == asked.Item2 ? "0" : "1", r["NutzungReferenzsystem"]));
                }
            });
            Directory.Delete(path, true);
        }

        [Fact]
        public void BM17_AClientOnADataPathWithoutAFileLeavesTheShippedClient()
        {
            // The client file shipped beside the assembly of MdtDatenStore.
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(MdtDatenStore).Assembly.Location), MdtDatenStore.FileName);
            // The content before the call, to compare with afterwards and to write back.
            string before = File.ReadAllText(shipped);
            KeepingTheStandInClient(() =>
            {
                try
                {
                    // The shipped file becomes the store's loaded file before the call.
                    MdtDatenStore.Load(shipped);
                    // The entry's data path has no client file.
                    var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(9431, 1, 20240101) { Datapath = "/tmp/torderel-bm17-nofile" } };
                    // The call on the path without a file runs without error.
                    Assert.True(((BestandsdiensteRefSysService)root.Services.Get<IBestandsdiensteRefSysService>(true)).SetOffRefSys(null, obs, new ProgressHandler()).NoError());
                    // The shipped file is byte-for-byte as before.
                    Assert.Equal(before, File.ReadAllText(shipped));
                }
                finally
                {
                    // The content is written back even if an assertion failed.
                    File.WriteAllText(shipped, before);
                }
            });
        }

        /// <summary>Runs the body and puts back the client the master-data stand-in keeps for the whole process (the client last opened).</summary>
        private static void KeepingTheStandInClient(Action body)
        {
            // Reads the private static fields "data" and "file" by name. If either field is
            // renamed, GetField gives null and the GetValue call throws.
            FieldInfo data = typeof(MdtDatenStore).GetField("data", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo file = typeof(MdtDatenStore).GetField("file", BindingFlags.NonPublic | BindingFlags.Static);
            // Both values are saved before the body runs.
            object oldData = data.GetValue(null), oldFile = file.GetValue(null);
            try
            {
                // The body may load another client file into the store.
                body();
            }
            finally
            {
                // Both fields are put back even when the body throws.
                data.SetValue(null, oldData);
                file.SetValue(null, oldFile);
            }
        }
    }
}
