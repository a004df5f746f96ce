// Tests of the Bestandsmanager (part 005) jobs BM6 (Win32 import) and BM8 (archives) through the part's services as
// the host's container builds them, on an archive folder of the legacy DMT/DataSafe server written here (a job's
// category tree as "<name>.dmt", its files beside it) and the database of the data path /tmp/torderel-bm6/KR.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Tests.Sql;
using Xunit;

namespace Torderel.Tests.Bestandsmanager
{
    public class BestandsmanagerWin32Database : SqlServerDatabase
    {
        /// <summary>
        /// Binds the fixture to the data path /tmp/torderel-bm6/KR, the KR folder below Destination
        /// that BM6 expects the import to create, so the master records it imports are read back
        /// from this database.
        /// </summary>
        public BestandsmanagerWin32Database() : base("/tmp/torderel-bm6/KR")
        {
        }
    }

    /// <summary>
    /// xUnit creates the BestandsmanagerWin32Database fixture once and passes the same instance to
    /// every test of this class, so both tests work on one database.
    /// </summary>
    public class BestandsmanagerBackupTests : IClassFixture<BestandsmanagerWin32Database>
    {
        /// <summary>
        /// Root of the import's output; BM6 deletes it after its run, so each run starts without a
        /// KR folder.
        /// </summary>
        private const string Destination = "/tmp/torderel-bm6";
        private readonly BestandsmanagerWin32Database db;
        /// <summary>
        /// Root work item from which Dienste resolves the service; xUnit builds a new test class
        /// instance per test, so each test gets its own.
        /// </summary>
        private readonly WorkItem root;

        public BestandsmanagerBackupTests(BestandsmanagerWin32Database db)
        {
            this.db = db;
            // Referencing BestandsdiensteService loads its assembly before the root work item is
            // created and asked for IBestandsdiensteService.
            typeof(BestandsdiensteService).ToString();
            root = WorkItem.CreateRootWorkItem();
        }

        private IBestandsdiensteService Dienste
        {
            // Resolves the service from the root work item's services on every access instead of
            // holding it in a field.
            get { return root.Services.Get<IBestandsdiensteService>(true); }
        }

        /// <summary>
        /// Returns the first column of the first row as text; with no row or a NULL value
        /// Convert.ToString yields an empty string. Each call opens its own connection, which the
        /// using block closes.
        /// </summary>
        private string Scalar(string sql)
        {
            using (var connection = new SqlConnection(db.ConnectionString))
            {
                connection.Open();
                return Convert.ToString(new SqlCommand(sql, connection).ExecuteScalar());
            }
        }

        /// <summary>A data path without a connection string of its own: the database IRW.</summary>
        private const string RestorePath = "/tmp/torderel-bm8/restore";

        /// <summary>
        /// Builds one category element of an archive tree; name, internalName and content are
        /// spliced in without escaping, so content must already be markup and the attribute values
        /// must hold no double quote or angle bracket.
        /// </summary>
        private static string Kategorie(string name, string internalName, string content)
        {
            return "<Kategorie Name=\"" + name + "\" InternalName=\"" + internalName + "\">" + content + "</Kategorie>";
        }

        /// <summary>
        /// Writes text to folder/archiv, creating its subfolder first, and returns the Datei
        /// element that points at it by the relative archiv path; original is the file's former
        /// location, newPath its former folder, and a null newPath comes out as NewPath="".
        /// </summary>
        private static string Datei(string folder, string name, string archiv, string text, string original, string newPath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, archiv)));
            File.WriteAllText(Path.Combine(folder, archiv), text);
            return "<Datei Name=\"" + original + "\" NewPath=\"" + newPath + "\" Archiv=\"" + archiv + "\" />";
        }

        /// <summary>
        /// Builds client 4711/mnr's category for 2019 with two files in the folder "4711_mnr_2019":
        /// for mnr 1 the folder is 4711_1_2019, the former folder C:\KR\TMP1\4711_1_2019 and the
        /// InternalName OB;4711;1;2019;2019; master becomes the text of USasci.KRW.
        /// </summary>
        private static string KrClient(string folder, int mnr, string master)
        {
            string dir = "4711_" + mnr + "_2019";
            string tmp = @"C:\KR\TMP1\" + dir;
            return Kategorie("4711/" + mnr, "OB;4711;" + mnr + ";2019;2019",
                Datei(folder, "verwtmp.ini", dir + "/verwtmp.ini", "WJ=2019\n", tmp + @"\verwtmp.ini", tmp)
                + Datei(folder, "USasci.KRW", dir + "/USasci.KRW", master, tmp + @"\USasci.KRW", tmp));
        }

        [Fact]
        public void BM6_Win32FolderIsConvertedIntoNewDataFolders()
        {
            // A fresh folder per run: the "N" format gives the Guid as 32 hex digits without
            // hyphens.
            string folder = Path.Combine(Path.GetTempPath(), "bm6-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // the legacy KR program's archive: two client-years; the asset program's: client 4711/1 with its
                // version file (999.asf: 5602, the last version) and 4711/2 without it
                File.WriteAllText(Path.Combine(folder, "KR.dmt"), "<Auftrag Name=\"KR\">" + Kategorie("Root", "", Kategorie("KR", DDMConstants.DataServer.Krw,
                    Kategorie(@"C:\KR", @"C:\KR", Kategorie("Mandant", "Mandant",
                        KrClient(folder, 1, "NameKurz=Adler GmbH\nSkr=3\nLgKtoNr=4\n") + KrClient(folder, 2, "NameKurz=Biber KG\nSkr=4\nLgKtoNr=5\n"))))) + "</Auftrag>");
                // Client 4711/1's files go to the subfolder an and 4711/2's to an2, so the two
                // files named 021.ASF do not overwrite each other; NewPath is left null here.
                File.WriteAllText(Path.Combine(folder, "AN.dmt"), "<Auftrag Name=\"AN\">" + Kategorie("Root", "", Kategorie("AN", DDMConstants.DataServer.Anlag,
                    Kategorie(@"C:\WinAnlag", @"C:\WinAnlag", Kategorie("4711/1", "4711-1",
                        Datei(folder, "021.ASF", "an/021.ASF", "MdtId,WiSubId\n4801,0\n", @"C:\WinAnlag\4711\1\021.ASF", null)
                        + Datei(folder, "999.asf", "an/999.asf", "5602\n", @"C:\WinAnlag\4711\1\999.asf", null))
                    + Kategorie("4711/2", "4711-2",
                        Datei(folder, "021.ASF", "an2/021.ASF", "MdtId,WiSubId\n4802,0\n", @"C:\WinAnlag\4711\2\021.ASF", null))))) + "</Auftrag>");

                // ImportWin32 reads the archives from folder and writes below Destination.
                var bdParams = new BestandsdiensteParams("ImportWin32") { SourcePath = folder, DestinationPath = Destination };
                // Each entry names its archive by BackupPath and BackupName: the two with Typ 340
                // point at KR.dmt, the one with Typ 360 at AN.dmt, and 4711/1 appears under both.
                bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection
                {
                    new Ordnungsbegriff(4711, 1) { Typ = 340, BackupPath = folder, BackupName = "KR.dmt" },
                    new Ordnungsbegriff(4711, 2) { Typ = 340, BackupPath = folder, BackupName = "KR.dmt" },
                    new Ordnungsbegriff(4711, 1) { Typ = 360, BackupPath = folder, BackupName = "AN.dmt" }
                };
                // One Execute handles all three entries; its result is checked only after the KR
                // rows.
                ServiceResultBestandsdienste result = Dienste.Execute(bdParams);

                // the KR part ran: its data folder and the client-years' master records
                Assert.True(Directory.Exists(Path.Combine(Destination, "KR")));
                using (var connection = new SqlConnection(db.ConnectionString))
                {
                    connection.Open();
                    var reader = new SqlCommand("SELECT BerNr, MandNr, WjBeg, WjEnd, NameKurz, Skr FROM TORDEREL.f_KRW_ReadMadMpd()", connection).ExecuteReader();
                    // Reads exactly two rows: the Select asserts that a row exists before joining
                    // columns 1 to 5 (BerNr, column 0, is left out), and ToList forces both reads;
                    // the comparison relies on client 1 coming before client 2.
                    var rows = Enumerable.Range(0, 2).Select(i => { Assert.True(reader.Read()); return string.Join(";", reader.GetValue(1), reader.GetValue(2), reader.GetValue(3), reader.GetValue(4), reader.GetValue(5)); }).ToList();
                    // Each row is MandNr;WjBeg;WjEnd;NameKurz;Skr, the name and Skr matching the
                    // USasci.KRW text given to KrClient, e.g. "NameKurz=Adler GmbH" and "Skr=3"
                    // for client 1.
                    Assert.Equal(new[] { "1;20190101;20191231;Adler GmbH;3", "2;20190101;20191231;Biber KG;4" }, rows);
                    Assert.False(reader.Read());
                }
                // the asset part ran: the client's table loaded and the asset database's version row written
                Assert.True(result.NoError());
                // Client 4711/1's row: MdtId 4801 as written in its 021.ASF, consultant 4711 and
                // client 1.
                Assert.Equal("4801;4711;1", Scalar("SELECT CAST(MdtId AS varchar) + ';' + CAST(BeraterNr AS varchar) + ';' + CAST(MandNr AS varchar) FROM TORDEREL.u_anl_MdtNumZus"));
                Assert.Equal("5.6;8;Fertig", Scalar("SELECT DBVersion + ';' + CAST(DBBuildNr AS varchar) + ';' + Status FROM TORDEREL.u_anl_DbInfo WHERE Nr = 1"));

                // an asset client without its version file is reported; the asset part writes nothing
                bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection { new Ordnungsbegriff(4711, 2) { Typ = 360, BackupPath = folder, BackupName = "AN.dmt" } };
                // Runs again with only 4711/2, whose category in AN.dmt has no 999.asf: exactly
                // one error is expected, with message id 04546.
                Assert.Equal("04546", Dienste.Execute(bdParams).ErrorContainer.Single().MessageId);
                // Still only the row from the first run: the failed run added none for 4711/2.
                Assert.Equal("1", Scalar("SELECT CAST(COUNT(*) AS varchar) FROM TORDEREL.u_anl_MdtNumZus"));
            }
            finally
            {
                // Removes the archive folder and, if the import made it, Destination, so the next
                // run starts without the KR folder.
                Directory.Delete(folder, true);
                if (Directory.Exists(Destination))
                    Directory.Delete(Destination, true);
            }
        }

        [Fact]
        public void BM8_ClientYearsAreBackedUpThroughExecute()
        {
            // Resets and seeds consultant 9801 on this class's database: client 1 (MdtId 9801)
            // with the years 2023 and 2024, client 2 (MdtId 9802) with 2024.
            db.Execute("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId IN (9801, 9802)", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId IN (9801, 9802)",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9801, 9801, 1), (9802, 9801, 2)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9801, 9801, 1, 20230101, 'Adler GmbH'), (9801, 9801, 1, 20240101, 'Adler GmbH'), (9802, 9801, 2, 20240101, 'Biber KG')");
            // Not created here; the export writes into it, and the finally deletes it only if it
            // exists.
            string folder = Path.Combine(Path.GetTempPath(), "bm8x-" + Guid.NewGuid().ToString("N"));
            try
            {
                // A one-character password; this same SecureString is given to the export, the
                // listing and the successful restore.
                var password = new System.Security.SecureString();
                password.AppendChar('g');
                // Export2DDM backs up the fixture's data path into folder.
                var bdParams = new BestandsdiensteParams("Export2DDM") { SourcePath = db.DataPath, DestinationPath = folder, BackupPassword = password };
                bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection { new Ordnungsbegriff(9801, 1), new Ordnungsbegriff(9801, 2) };
                Assert.True(Dienste.Execute(bdParams).NoError());
                // one archive named after the first client, its description lists both
                string archive = Directory.GetFiles(folder, "*.dvsdRW").Single();
                Assert.StartsWith("EI-Rechnungswesen-Daten 9801-1", Path.GetFileName(archive));
                // The archive's text carries its description, in which both clients are counted.
                Assert.Contains("Anzahl Mandanten 2", File.ReadAllText(archive));

                // the archive's listing names both clients
                var listing = new BestandsdiensteParams("ImportPC");
                // Fills listing.Ordnungsbegriffe with the entries of the archive opened with the
                // export's password.
                Dienste.GetOrdnungsbegriffe(archive, password, null, null, null, listing, null);
                Assert.Equal(new[] { 1, 2 }, listing.Ordnungsbegriffe.Select(ob => ob.Mnr));

                // a restore into a second data path (database IRW): with another password nothing, with the right one the clients' years
                var restore = new BestandsdiensteParams("ImportPC") { SourcePath = folder, DestinationPath = RestorePath, BackupName = archive, BackupPassword = new System.Security.SecureString() };
                restore.BackupPassword.AppendChar('f');
                // The wrong password gives no error in the result, yet the query after it finds no
                // rows: nothing was restored, and Rows returns "" for an empty result.
                Assert.True(Dienste.Execute(restore).NoError());
                Assert.Equal("", BestandsmanagerJobTests.Rows(BestandsmanagerJobTests.IrwConnectionString, "SELECT MandNr, WJ, Name FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9801 ORDER BY 1, 2"));
                restore = new BestandsdiensteParams("ImportPC") { SourcePath = folder, DestinationPath = RestorePath, BackupName = archive, BackupPassword = password };
                // The same restore with the export's password brings in all three client-years.
                Assert.True(Dienste.Execute(restore).NoError());
                Assert.Equal("1|20230101|Adler GmbH;1|20240101|Adler GmbH;2|20240101|Biber KG", BestandsmanagerJobTests.Rows(BestandsmanagerJobTests.IrwConnectionString, "SELECT MandNr, WJ, Name FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9801 ORDER BY 1, 2"));
            }
            finally
            {
                // Removes the seeded rows from this class's database and the restored ones from
                // Irw, the database RestorePath uses.
                db.Execute("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId IN (9801, 9802)", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId IN (9801, 9802)");
                BestandsmanagerJobTests.Irw("DELETE FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9801", "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9801");
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
