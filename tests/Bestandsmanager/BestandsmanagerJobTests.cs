// Tests of the Bestandsmanager (part 005) jobs BM19-BM25 and of the export entry point, through the
// part's own classes.
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Business;
using Xunit;

namespace Torderel.Tests.Bestandsmanager
{
    public class BestandsmanagerJobTests
    {
        [Theory]
        [InlineData("CompressWithGZip")]
        [InlineData("CompressWithRzCompression")]
        [InlineData("CompressWithCCCompression")]
        public void BM19_DnstCompressionRoundTrips(string programName)
        {
            // the data centre's dictionaries ship beside the metadata
            DnstCompression.DictionaryPath = Path.Combine(Path.GetDirectoryName(typeof(DnstCompression).Assembly.Location), "Bestandsverwaltung");
            byte[] data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("Bestand 4711;", 200)));
            var program = (DnstCompression.eDnstCompressionProgramm)Enum.Parse(typeof(DnstCompression.eDnstCompressionProgramm), programName);
            DnstCompression compression = DnstCompression.getInstance(program, 2235);
            var packed = new MemoryStream();
            compression.Compress(new MemoryStream(data), packed);
            Assert.True(packed.Length > 0 && packed.Length < data.Length);

            var unpacked = new MemoryStream();
            packed.Position = 0;
            compression.Decompress(packed, unpacked);
            Assert.Equal(data, unpacked.ToArray());
        }

        [Fact]
        public void BM20_EbcdicTextAndPackedDecimal()
        {
            RzEncoding rz = DataReader2StreamRz.InitRzEncoding("01", Encoding.ASCII);
            byte[] ebcdic = rz.CnvStr2Ebcdic("AB1");
            Assert.Equal(new byte[] { 0xC1, 0xC2, 0xF1 }, ebcdic);
            Assert.Equal("AB1", rz.CnvEbcdic2Str(ebcdic));

            byte[] packed = rz.CnvNum2PackedEbcdic("-123");
            Assert.Equal(new byte[] { 0x12, 0x3D }, packed);
            Assert.Equal("-123", rz.CnvPackedEbcdic2Num(packed));
        }

        [Fact]
        public void BM21_ValuesAreFormattedAndParsedCultureFree()
        {
            var formatter = new SimpleFormatter();
            string text = formatter.Format(null, 1234.5m, formatter);
            Assert.StartsWith("1234.5", text);
            Assert.Equal(1234.5m, Convert.ToDecimal(formatter.Parse(text, typeof(decimal), 2)));
            Assert.Equal(new DateTime(2024, 2, 29), formatter.Parse(formatter.Format(null, new DateTime(2024, 2, 29), formatter), typeof(DateTime), 0));
        }

        [Fact]
        public void BM22_SetupXmlIsReadIntoTheSetup()
        {
            const string xml = "<BestandsmanagerSetup UseDBTransaction=\"true\" ReorgDataInDB=\"true\">"
                + "<Standarddaten><VollstaendigArchivName>STD.dmt</VollstaendigArchivName></Standarddaten></BestandsmanagerSetup>";
            var setupXml = (BestandsmanagerSetupXml)new XmlSerializer(typeof(BestandsmanagerSetupXml)).Deserialize(new StringReader(xml));
            var setup = new BestandsmanagerSetup(setupXml);
            Assert.True(setup.SetupXml.UseDBTransaction);
            Assert.True(((IBestandsmanagerSetup)setup.SetupXml).ReorgDataInDB);
            Assert.Equal("STD.dmt", setup.SetupXml.Standarddaten.VollstaendigArchivName);
            Assert.NotNull(new BestandsmanagerSetup("no setup").SetupXml);
        }

        [Fact]
        public void BM23_MetadataXmlShippedWithThePartIsRead()
        {
            string dir = Path.GetDirectoryName(typeof(DnstMetadataXmlFile).Assembly.Location);
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                DnstMetadataXmlFile file = DnstMetadataXmlFile.ReadMetadataXmlFile(null, null);
                Assert.Equal("Mandantenstammdaten", file.SelectionLists.Single().Name);
                Assert.Equal(DataCategory.SaveData, file.SelectionLists[0].Category);
                Assert.Equal("TORDEREL.u_irw_AllgemeineMdtDaten", file.SelectionLists[0].Selections.Single().TableName);
                // every action the services run is there; the path copies read from the database
                foreach (string name in new[] { "Export", "ImportPC", "Import", "DeleteData", "DeleteObj", "Copy2NewOB", "Transfer2Path", "TransferBack", "Copy2Recycler", "Move2Recycler", "UpdateStd" })
                    Assert.Single(file.Actions, a => a.Name == name);
                Assert.Equal("Database", file.Actions.Single(a => a.Name == "Transfer2Path").Source.DataProviderXml);
                Assert.True(AuftragActionConstants.ActionName.IsActionWithDbSource("Copy2NewOB"));
                Assert.False(AuftragActionConstants.ActionName.IsActionWithoutMetadata("TransferBack"));
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
        }

        [Fact]
        public void BM24_BackupDescriptionIsTrimmedAndSummarised()
        {
            var content = new BackupContent { DbVersion = "V20@A", Description = "Sicherung 2024\nzweite Zeile" };
            var mandant = new BackupContent.BackupContentOB { ContentType = Ordnungsbegriff.OrdnungsbegriffTyp.Mandant.ToString(), Name = "4711/1" };
            mandant.Positions.Add(new BackupContent.BackupContentPosition { Name = "pos1" });
            content.OBList.Add(mandant);
            content.OBList.Add(new BackupContent.BackupContentOB { ContentType = Ordnungsbegriff.OrdnungsbegriffTyp.Standard.ToString(), Name = "Std" });

            string line = content.GetSmallerBackupContentForDbmStringContent();
            Assert.StartsWith("1 - IRW.DBMpro.1 - V20 A - Anzahl Mandanten 1 / Kanzlei 0 / Standard 1", line);

            BackupContent small = content.GetSmallerBackupContent(true, false);
            Assert.Equal(2, small.OBList.Count);
            Assert.Empty(small.OBList[0].Positions);
            Assert.Equal("Sicherung 2024", content.ShortTitle);
        }

        [Fact]
        public void BM25_CheckNukoFollowsTheWriteRightsOfThePrincipal()
        {
            IPrincipal old = Thread.CurrentPrincipal;
            try
            {
                Thread.CurrentPrincipal = new NukoPrincipal(new GenericIdentity("user"), AuthorizationState.Permitted,
                    new[] { new AuthorizationEntry(AuthorizationEntryType.Negative, "IRW20000", "0000", "4711", "2") });
                Assert.True(CheckNuko.CheckOB(4711, 1, 20240101, false));
                Assert.False(CheckNuko.CheckOB(4711, 2, 20240101, false));

                var result = CheckNuko.CheckOB(4711, 2, 20240101, new Torderel.Framework.Validation.ValidationManager());
                Assert.False(result.Value);
                Assert.Equal("00619", result.ErrorContainer.Single().MessageId);
            }
            finally
            {
                Thread.CurrentPrincipal = old;
            }
        }

        [Theory]
        [InlineData("Export", "", "", false, "00367")]              // no stock selected
        [InlineData("Transfer2Path", "/tmp/a", "/TMP/A", true, "00454")] // transfer onto its own path
        public void Execute_RejectedInputIsReportedInTheResult(string action, string source, string destination, bool withOB, string messageId)
        {
            typeof(BestandsdiensteService).ToString();
            WorkItem root = WorkItem.CreateRootWorkItem();
            var service = root.Services.Get<IBestandsdiensteService>(true);
            var parameters = new BestandsdiensteParams(action) { SourcePath = source, DestinationPath = destination };
            if (withOB)
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(4711, 1));

            ServiceResultBestandsdienste result = service.Execute(parameters);

            Assert.False(result.NoError());
            Assert.Equal(messageId, result.ErrorContainer.Single().MessageId);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void BM25_DataRoleWithdrawnLocksEditing(bool withdrawn, bool locked)
        {
            IPrincipal old = Thread.CurrentPrincipal;
            try
            {
                var entries = withdrawn ? new[] { new AuthorizationEntry(AuthorizationEntryType.Negative, "IRW20000", "05B6") } : new AuthorizationEntry[0];
                Thread.CurrentPrincipal = new NukoPrincipal(new GenericIdentity("user"), AuthorizationState.Permitted, entries);
                Assert.Equal(locked, CheckNuko.CheckDatenBearbeitenAendernGesperrt());
            }
            finally
            {
                Thread.CurrentPrincipal = old;
            }
        }

        [Fact]
        public void BM8_BackupFileNameNamesTheFirstStockAndTheDescriptionAll()
        {
            typeof(BestandsdiensteService).ToString();
            var service = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);
            var obs = new OrdnungsbegriffCollection { new Ordnungsbegriff(4711, 1, 20240101), new Ordnungsbegriff(4711, 2, 20240101) };
            string folder = Path.Combine(Path.GetTempPath(), "bm8-names"), fileName = null, description = null;

            Assert.True(service.CreateBackupFileName(folder, obs, ref fileName, ref description));

            Assert.Equal(folder, Path.GetDirectoryName(fileName));
            Assert.StartsWith("Rechnungswesen-Daten 4711-1", Path.GetFileName(fileName));
            Assert.EndsWith("001.dvsdRW", fileName);
            Assert.Contains("4711-1", description);
            Assert.Contains("4711-2", description);
        }

        [Theory]
        [InlineData(10, "/pc/p1", "/srv/p2")]   // asked on the path the client was transferred away from
        [InlineData(20, "/pc/p1", "/srv/p2")]   // asked on the path it was transferred to: the same pair
        [InlineData(0, "", "")]                  // transferred back: no pair, TransferBack refuses (00454)
        public void BM4_TransferBackFindsThePathsOfTheTransfer(int mark, string fromPath, string toPath)
        {
            // client 9414/1's last transfer step on this data path, with the other path
            string here = mark == 20 ? "/srv/p2" : "/pc/p1", other = mark == 20 ? "/pc/p1" : "/srv/p2";
            using (var connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                new System.Data.SqlClient.SqlCommand("DELETE FROM TORDEREL.u_irw_Bestandsstatus WHERE Bnr = 9414", connection).ExecuteNonQuery();
                new System.Data.SqlClient.SqlCommand("INSERT INTO TORDEREL.u_irw_Bestandsstatus (Bnr, Mnr, Aktion, AktionInfo, StatusInfo) VALUES (9414, 1, 160, '/old', 10), (9414, 1, "
                    + (mark == 0 ? 165 : mark == 10 ? 160 : 166) + ", '" + other + "', " + mark + ")", connection).ExecuteNonQuery();
            }
            typeof(BestandsdiensteService).ToString();
            var service = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);

            var pair = service.GetTransferInfo(new DatabaseInfo(here, null), new Ordnungsbegriff(9414, 1));

            Assert.True(pair.NoError());
            Assert.Equal(fromPath, pair.Value.Key);
            Assert.Equal(toPath, pair.Value.Value);
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(9, false)]   // a client the data path does not hold
        public void BM13_CheckForExistenceFindsTheClientsOfTheDataPath(int mnr, bool exists)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                new System.Data.SqlClient.SqlCommand("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9415; DELETE FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9415", connection).ExecuteNonQuery();
                new System.Data.SqlClient.SqlCommand("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9501, 9415, 1); "
                    + "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9501, 9415, 1, 20240101, 'Muster GmbH')", connection).ExecuteNonQuery();
            }
            typeof(BestandsdiensteService).ToString();
            var service = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);

            var result = service.CheckForExistence(new DatabaseInfo("/tmp/bm13", null), new Ordnungsbegriff(9415, mnr), false);

            Assert.Equal(exists, result.Value);
        }

        [Fact]
        public void BM1_ExportWritesAPositionFilePerClientAndTheContentList()
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                new System.Data.SqlClient.SqlCommand("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9416; DELETE FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9416; "
                    + "DELETE FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId IN (9601, 9602)", connection).ExecuteNonQuery();
                new System.Data.SqlClient.SqlCommand("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9601, 9416, 1), (9602, 9416, 2); "
                    + "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9601, 9416, 1, 20230101, 'Muster GmbH'), (9601, 9416, 1, 20240101, 'Muster GmbH'), (9602, 9416, 2, 20240101, 'Beispiel KG'); "
                    + "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, WjAnf, WjEnd, Skr) VALUES (9601, 20230101, 20231231, 1, 20230101, 20231231, '03'), "
                    + "(9601, 20240101, 20241231, 1, 20240101, 20241231, '03'), (9602, 20240101, 20241231, 1, 20240101, 20241231, '04')", connection).ExecuteNonQuery();
            }
            string destination = Path.Combine(Path.GetTempPath(), "bm1-export");
            if (Directory.Exists(destination))
                Directory.Delete(destination, true);
            typeof(BestandsdiensteService).ToString();
            var service = WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);
            var parameters = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm1", DestinationPath = destination };
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9416, 1));
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9416, 2));

            ServiceResultBestandsdienste result = service.Execute(parameters);

            Assert.True(result.NoError());
            Assert.Equal(new[] { "OB;9416;1;0;0;300;;", "OB;9416;2;0;0;300;;" }, File.ReadAllLines(Path.Combine(destination, "deltaMappe.txt")));
            string[] first = File.ReadAllLines(Path.Combine(destination, "9601", "exp-9180.squ"));
            Assert.Equal(new[] { "9601;20230101;", "9601;20240101;" }, first.Select(l => l.Substring(0, 14)));
            Assert.StartsWith("9602;20240101;20241231;", File.ReadAllLines(Path.Combine(destination, "9602", "exp-9180.squ")).Single());
        }

        [Fact]
        public void ContentListOfAPackageIsReadBackIntoTheParameters()
        {
            var ob = new Ordnungsbegriff(4711, 1, 20240101, 20241231, 360, 7, "ANL007");
            ob.AddPositionInfo("BL=1;", "MdtId:5", "/tmp/p/0001.dat", "0001.dat", null);
            var written = new OrdnungsbegriffCollection { ob, new Ordnungsbegriff(4711, 0) };

            var read = new BestandsdiensteParams("ImportPC");
            read.ReadFromDeltaMappe(written.GetForDeltaMappe(true));

            Assert.Equal(2, read.Ordnungsbegriffe.Count);
            Ordnungsbegriff back = read.Ordnungsbegriffe[0];
            Assert.True(back.IsEqual(ob, Ordnungsbegriff.CompareMode.None));
            Assert.True(back.IsAnlagenbuchfuehrung() && back.IsMandant());
            Assert.Equal("0001.dat", back.PositionInfo.Single().RelativeFilename);
            Assert.True(read.Ordnungsbegriffe[1].IsKanzlei());
        }
    }
}
