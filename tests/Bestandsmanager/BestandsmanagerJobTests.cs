// Tests of the Bestandsmanager (part 005) jobs BM19-BM25 and of the export, import, copy/transfer and
// collection jobs (BM1, BM2, BM4, BM7) and the recycle bin (BM5), through the part's own classes. The second data path of the
// import and the transfer has its own database (bmtest_jobs); the first is the program's "Irw".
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
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Business;
using Torderel.Tests.Sql;
using Xunit;

namespace Torderel.Tests.Bestandsmanager
{
    /// <summary>
    /// Fixture for the second data path, T:\Bestandsmanager\Jobs, with its own database; xUnit
    /// shares one instance across the class's tests, while the first data path is Irw.
    /// </summary>
    public class BestandsmanagerJobDatabase : SqlServerDatabase
    {
        public BestandsmanagerJobDatabase() : base(@"T:\Bestandsmanager\Jobs")
        {
        }

        /// <summary>The rows of the query, columns joined by "|", rows by ";".</summary>
        public string Rows(string sql)
        {
            // Delegates to the static Rows with this fixture's connection string.
            return BestandsmanagerJobTests.Rows(ConnectionString, sql);
        }
    }

    /// <summary>
    /// Tests that move clients between data paths reach the second path through the fixture and the
    /// first through Irw and IrwConnectionString.
    /// </summary>
    public class BestandsmanagerJobTests : IClassFixture<BestandsmanagerJobDatabase>
    {
        private readonly BestandsmanagerJobDatabase second;

        public BestandsmanagerJobTests(BestandsmanagerJobDatabase second)
        {
            this.second = second;
        }

        /// <summary>
        /// Read from the "Irw" entry of the application's connection strings on every access.
        /// </summary>
        internal static string IrwConnectionString
        {
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["Irw"].ConnectionString; }
        }

        /// <summary>Runs statements on the first data path's database (Irw).</summary>
        internal static void Irw(params string[] statements)
        {
            // Runs the statements in the given order on one connection, each as its own command
            // without a transaction: if one throws, those before it stay applied and the rest are
            // not run.
            using (var connection = new System.Data.SqlClient.SqlConnection(IrwConnectionString))
            {
                connection.Open();
                foreach (string sql in statements)
                    new System.Data.SqlClient.SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Formats a result for comparison: each value goes through Convert.ToString (NULL gives
        /// "") and Trim, so padding of fixed-length columns drops out; columns are joined by "|",
        /// rows by ";". Rows (1, '03') and (2, '04') give "1|03;2|04"; no rows give "".
        /// </summary>
        internal static string Rows(string connectionString, string sql)
        {
            var rows = new System.Collections.Generic.List<string>();
            using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                connection.Open();
                using (var reader = new System.Data.SqlClient.SqlCommand(sql, connection).ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)).Trim())));
            }
            return string.Join(";", rows);
        }

        /// <summary>
        /// Resolves the service from a new root work item on each call and casts it to
        /// BestandsdiensteService for members the interface lacks; referencing the type first loads
        /// its assembly.
        /// </summary>
        private static BestandsdiensteService Service()
        {
            typeof(BestandsdiensteService).ToString();
            return (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);
        }

        /// <summary>Client bnr/1 with two years and bnr/2 with one (MdtIds mdtId, mdtId + 1), replacing former rows of bnr.</summary>
        private static void TwoClients(int bnr, int mdtId)
        {
            // The AllgemeineMdtDaten rows go first because their subquery finds bnr's MdtIds
            // through u_dzs_MdtIdTab, which the third statement empties; bnr's rows in
            // u_irw_Bestandsstatus, which hold transfer steps, are cleared too. For
            // TwoClients(9416, 9601): 9601 is 9416/1 with 2023 and 2024 and Skr '03', 9602 is
            // 9416/2 with 2024 and Skr '04'.
            Irw("DELETE FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId IN (SELECT MdtId FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = " + bnr + ")",
                "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = " + bnr, "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = " + bnr,
                "DELETE FROM TORDEREL.u_irw_Bestandsstatus WHERE Bnr = " + bnr,
                string.Format("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES ({0}, {1}, 1), ({0} + 1, {1}, 2)", mdtId, bnr),
                string.Format("INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES ({0}, {1}, 1, 20230101, 'Muster GmbH'), ({0}, {1}, 1, 20240101, 'Muster GmbH'), ({0} + 1, {1}, 2, 20240101, 'Beispiel KG')", mdtId, bnr),
                string.Format("INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, WjAnf, WjEnd, Skr) VALUES ({0}, 20230101, 20231231, 1, 101, 3112, '03'), "
                    + "({0}, 20240101, 20241231, 1, 101, 3112, '03'), ({0} + 1, 20240101, 20241231, 1, 101, 3112, '04')", mdtId));
        }

        /// <summary>
        /// Deletes the folder with its contents if it exists but does not create it; callers that
        /// need it create it, the others leave that to the job.
        /// </summary>
        private static string EmptyFolder(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), name);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            return folder;
        }

        /// <summary>Client number, year and Skr of the rows of consultant bnr on a data path's database.</summary>
        private const string ClientYears = "SELECT m.MdtNr, a.DatumVon, a.Skr FROM TORDEREL.u_irw_AllgemeineMdtDaten a JOIN TORDEREL.u_dzs_MdtIdTab m ON m.MdtId = a.MdtId WHERE m.BerNr = {0} ORDER BY 1, 2";

        /// <summary>
        /// Runs once for each compression program named in the enum.
        /// </summary>
        [Theory]
        [InlineData("CompressWithGZip")]
        [InlineData("CompressWithRzCompression")]
        [InlineData("CompressWithCCCompression")]
        public void BM19_DnstCompressionRoundTrips(string programName)
        {
            // the data centre's dictionaries ship beside the metadata
            DnstCompression.DictionaryPath = Path.Combine(Path.GetDirectoryName(typeof(DnstCompression).Assembly.Location), "Bestandsverwaltung");
            // "Bestand 4711;" is 13 bytes, so the input is 2600 bytes of repeated text, which each
            // program must shrink.
            byte[] data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("Bestand 4711;", 200)));
            var program = (DnstCompression.eDnstCompressionProgramm)Enum.Parse(typeof(DnstCompression.eDnstCompressionProgramm), programName);
            DnstCompression compression = DnstCompression.getInstance(program, 2235);
            var packed = new MemoryStream();
            compression.Compress(new MemoryStream(data), packed);
            Assert.True(packed.Length > 0 && packed.Length < data.Length);

            var unpacked = new MemoryStream();
            // Compress leaves the stream at its end; without rewinding, Decompress would find
            // nothing to read.
            packed.Position = 0;
            compression.Decompress(packed, unpacked);
            // The round trip must give back the input byte for byte.
            Assert.Equal(data, unpacked.ToArray());
        }

        [Theory]
        [InlineData("CompressWithCCCompression")]
        [InlineData("CompressWithRzCompression")]
        public void BM19_RecordPackedMoreThanTenfoldIsUnpackedWhole(string programName)
        {
            // 131 times "A" in the packed form: one literal "A", then 130 bytes copied from distance 1 (5 bytes in all)
            byte[] packed = { 0x00, (byte)'A', 0xFF, 0x01, 0x00 };
            DnstCompression.DictionaryPath = Path.Combine(Path.GetDirectoryName(typeof(DnstCompression).Assembly.Location), "Bestandsverwaltung");
            DnstCompression compression = DnstCompression.getInstance(
                (DnstCompression.eDnstCompressionProgramm)Enum.Parse(typeof(DnstCompression.eDnstCompressionProgramm), programName), 2235);
            var unpacked = new MemoryStream();
            // Decompress returns the number of bytes it wrote.
            Assert.Equal(131, compression.Decompress(new MemoryStream(packed), unpacked));
            Assert.Equal(new string('A', 131), Encoding.ASCII.GetString(unpacked.ToArray()));
        }

        [Fact]
        public void BM20_EbcdicTextAndPackedDecimal()
        {
            RzEncoding rz = DataReader2StreamRz.InitRzEncoding("01", Encoding.ASCII);
            byte[] ebcdic = rz.CnvStr2Ebcdic("AB1");
            // In EBCDIC the letters A and B are 0xC1 and 0xC2 and the digit 1 is 0xF1.
            Assert.Equal(new byte[] { 0xC1, 0xC2, 0xF1 }, ebcdic);
            Assert.Equal("AB1", rz.CnvEbcdic2Str(ebcdic));

            byte[] packed = rz.CnvNum2PackedEbcdic("-123");
            // Packed decimal puts one digit in each half-byte and the sign in the last one: 1, 2,
            // 3 and then D for negative give 0x12 0x3D.
            Assert.Equal(new byte[] { 0x12, 0x3D }, packed);
            // Unpacking gives the same text back, minus sign included.
            Assert.Equal("-123", rz.CnvPackedEbcdic2Num(packed));
        }

        [Fact]
        public void BM21_ValuesAreFormattedAndParsedCultureFree()
        {
            // SimpleFormatter serves as ICustomFormatter: Format takes the format string (null
            // here), the value and the provider.
            var formatter = new SimpleFormatter();
            string text = formatter.Format(null, 1234.5m, formatter);
            // Only the start is checked, so trailing digits such as "1234.50" pass; the separator
            // must be a point whatever the thread's culture.
            Assert.StartsWith("1234.5", text);
            Assert.Equal(1234.5m, Convert.ToDecimal(formatter.Parse(text, typeof(decimal), 2)));
            // A leap day survives Format and then Parse.
            Assert.Equal(new DateTime(2024, 2, 29), formatter.Parse(formatter.Format(null, new DateTime(2024, 2, 29), formatter), typeof(DateTime), 0));
        }

        [Fact]
        public void BM22_SetupXmlIsReadIntoTheSetup()
        {
            // Both switches are attributes of the root element; the archive name sits in the
            // Standarddaten element.
            const string xml = "<BestandsmanagerSetup UseDBTransaction=\"true\" ReorgDataInDB=\"true\">"
                + "<Standarddaten><VollstaendigArchivName>STD.dmt</VollstaendigArchivName></Standarddaten></BestandsmanagerSetup>";
            var setupXml = (BestandsmanagerSetupXml)new XmlSerializer(typeof(BestandsmanagerSetupXml)).Deserialize(new StringReader(xml));
            var setup = new BestandsmanagerSetup(setupXml);
            Assert.True(setup.SetupXml.UseDBTransaction);
            // ReorgDataInDB is read through the IBestandsmanagerSetup interface.
            Assert.True(((IBestandsmanagerSetup)setup.SetupXml).ReorgDataInDB);
            Assert.Equal("STD.dmt", setup.SetupXml.Standarddaten.VollstaendigArchivName);
            // A string that is no setup XML still leaves a SetupXml object.
            Assert.NotNull(new BestandsmanagerSetup("no setup").SetupXml);
        }

        [Fact]
        public void BM23_MetadataXmlShippedWithThePartIsRead()
        {
            // The current directory is process-wide, so it is switched to the assembly's folder
            // only for the read and restored in finally.
            string dir = Path.GetDirectoryName(typeof(DnstMetadataXmlFile).Assembly.Location);
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                DnstMetadataXmlFile file = DnstMetadataXmlFile.ReadMetadataXmlFile(null, null);
                Assert.Equal("Mandantenstammdaten", file.SelectionLists[0].Name);
                Assert.Equal(DataCategory.SaveData, file.SelectionLists[0].Category);
                // The first list selects from AllgemeineMdtDaten and VerwaltI, in this order.
                Assert.Equal(new[] { "TORDEREL.u_irw_AllgemeineMdtDaten", "TORDEREL.v_irw_VerwaltI" }, file.SelectionLists[0].Selections.Select(x => x.TableName));
                // every action the services run is there; the path copies read from the database
                foreach (string name in new[] { "Export", "ImportPC", "Import", "DeleteData", "DeleteObj", "Copy2NewOB", "Transfer2Path", "TransferBack", "Copy2Recycler", "Move2Recycler", "UpdateStd" })
                    Assert.Single(file.Actions, a => a.Name == name);
                // Transfer2Path reads its source through the Database provider.
                Assert.Equal("Database", file.Actions.Single(a => a.Name == "Transfer2Path").Source.DataProviderXml);
                // Copy2NewOB counts as an action with a database source, and TransferBack as one
                // that needs metadata.
                Assert.True(AuftragActionConstants.ActionName.IsActionWithDbSource("Copy2NewOB"));
                Assert.False(AuftragActionConstants.ActionName.IsActionWithoutMetadata("TransferBack"));
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
        }

        [Fact]
        public void BM23_SchemaFieldTakesItsAliasFromTheWhereClause()
        {
            // DatabaseAccess is disposed when the using block ends; its MetaDataService gives the
            // table's field definitions.
            using (var dataAccess = new DatabaseAccess(Service()))
            {
                Torderel.Irw.SystemComponents.Data.MetaData.Interface.ITableData table = dataAccess.MetaDataService.Table("TORDEREL.u_irw_AllgemeineMdtDaten");
                var field = new DnstMetadataSelectField();
                // SplitWhereClause("MdtId:Mandant") pairs the field MdtId with the alias Mandant;
                // the field is looked up by name ignoring case, and Init must return true.
                Assert.True(field.Init(table.Fields.First(f => string.Equals((string)f.Name, "MdtId", StringComparison.OrdinalIgnoreCase)), DnstMetadataHlp.SplitWhereClause("MdtId:Mandant")));
                Assert.Equal("Mandant", field.FieldAlias);
            }
        }

        [Fact]
        public void BM23_WhereClauseBetweenIsARangeAndLkALike()
        {
            // "DatumVon:bt:20230101:20231231" splits into field, operator and two bounds; Find
            // looks the entry up by field name.
            KeyValue range = DnstMetadataHlp.SplitWhereClause("DatumVon:bt:20230101:20231231").Find("DatumVon");
            Assert.Equal(Torderel.Framework.Data.StatementManager.CompareType.BT, range.CompareType);
            // GetCmpSql returns the operator padded with spaces so it can stand between a column
            // and its values in SQL text.
            Assert.Equal(" between ", DnstMetadataHlp.GetCmpSql(range.CompareType));
            Assert.Equal(" like ", DnstMetadataHlp.GetCmpSql(DnstMetadataHlp.SplitWhereClause("Name:lk:A%").Find("Name").CompareType));
        }

        [Fact]
        public void BM24_BackupDescriptionIsTrimmedAndSummarised()
        {
            // DbVersion holds an "@", which the one-line summary shows as a space; Description has
            // two lines.
            var content = new BackupContent { DbVersion = "V20@A", Description = "Sicherung 2024\nzweite Zeile" };
            var mandant = new BackupContent.BackupContentOB { ContentType = Ordnungsbegriff.OrdnungsbegriffTyp.Mandant.ToString(), Name = "4711/1" };
            mandant.Positions.Add(new BackupContent.BackupContentPosition { Name = "pos1" });
            content.OBList.Add(mandant);
            content.OBList.Add(new BackupContent.BackupContentOB { ContentType = Ordnungsbegriff.OrdnungsbegriffTyp.Standard.ToString(), Name = "Std" });

            string line = content.GetSmallerBackupContentForDbmStringContent();
            // The counts come from OBList: one entry of type Mandant, none of Kanzlei, one
            // Standard.
            Assert.StartsWith("1 - IRW.DBMpro.1 - V20 A - Anzahl Mandanten 1 / Kanzlei 0 / Standard 1", line);

            // The smaller copy keeps both entries but drops positions, so the client's one
            // position is gone.
            BackupContent small = content.GetSmallerBackupContent(true, false);
            Assert.Equal(2, small.OBList.Count);
            Assert.Empty(small.OBList[0].Positions);
            // ShortTitle is the description's first line.
            Assert.Equal("Sicherung 2024", content.ShortTitle);
        }

        [Fact]
        public void BM25_CheckNukoFollowsTheWriteRightsOfThePrincipal()
        {
            // Thread.CurrentPrincipal is saved and restored in finally so the rights set here do
            // not reach other tests on this thread.
            IPrincipal old = Thread.CurrentPrincipal;
            try
            {
                // A permitted principal with one negative entry for IRW20000/0000 limited to 4711
                // and client 2; client 1 has no entry.
                Thread.CurrentPrincipal = new NukoPrincipal(new GenericIdentity("user"), AuthorizationState.Permitted,
                    new[] { new AuthorizationEntry(AuthorizationEntryType.Negative, "IRW20000", "0000", "4711", "2") });
                Assert.True(CheckNuko.CheckOB(4711, 1, 20240101, false));
                Assert.False(CheckNuko.CheckOB(4711, 2, 20240101, false));

                // The overload taking a ValidationManager returns the same denial as a result with
                // one error, 00619.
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
            // Export gets empty paths and no Ordnungsbegriff; Transfer2Path gets one client, and
            // its paths /tmp/a and /TMP/A, differing only in case, still count as the same path.
            var parameters = new BestandsdiensteParams(action) { SourcePath = source, DestinationPath = destination };
            if (withOB)
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(4711, 1));

            // Rejected input comes back in the result instead of being thrown.
            ServiceResultBestandsdienste result = service.Execute(parameters);

            Assert.False(result.NoError());
            // Exactly one error, with the expected message id.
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
                // The withdrawn case adds one negative entry for IRW20000 with 05B6 and no client;
                // the other case has no entries at all.
                var entries = withdrawn ? new[] { new AuthorizationEntry(AuthorizationEntryType.Negative, "IRW20000", "05B6") } : new AuthorizationEntry[0];
                Thread.CurrentPrincipal = new NukoPrincipal(new GenericIdentity("user"), AuthorizationState.Permitted, entries);
                // Editing counts as locked exactly when that entry is present.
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

            // fileName and description start null and are filled through ref; the call must return
            // true.
            Assert.True(service.CreateBackupFileName(folder, obs, ref fileName, ref description));

            Assert.Equal(folder, Path.GetDirectoryName(fileName));
            Assert.StartsWith("Rechnungswesen-Daten 4711-1", Path.GetFileName(fileName));
            // The name ends in 001 and the extension dvsdRW.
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
            // Resets 9414's status rows on Irw and writes two: an older step with '/old' and the
            // last one, whose Aktion is 165, 160 or 166 for mark 0, 10 or 20, with the other path
            // as AktionInfo and the mark as StatusInfo. No expected pair holds '/old', so only the
            // last step counts.
            using (var connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                new System.Data.SqlClient.SqlCommand("DELETE FROM TORDEREL.u_irw_Bestandsstatus WHERE Bnr = 9414", connection).ExecuteNonQuery();
                new System.Data.SqlClient.SqlCommand("INSERT INTO TORDEREL.u_irw_Bestandsstatus (Bnr, Mnr, Aktion, AktionInfo, StatusInfo) VALUES (9414, 1, 160, '/old', 10), (9414, 1, "
                    + (mark == 0 ? 165 : mark == 10 ? 160 : 166) + ", '" + other + "', " + mark + ")", connection).ExecuteNonQuery();
            }
            typeof(BestandsdiensteService).ToString();
            var service = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);

            // here is /srv/p2 for mark 20 and /pc/p1 otherwise; marks 10 and 20 must both give
            // /pc/p1 as Key and /srv/p2 as Value, and mark 0 an empty pair without an error.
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
                // Seeds only client 9415/1 on Irw; 9415/9 has no rows.
                new System.Data.SqlClient.SqlCommand("DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9415; DELETE FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9415", connection).ExecuteNonQuery();
                new System.Data.SqlClient.SqlCommand("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9501, 9415, 1); "
                    + "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (9501, 9415, 1, 20240101, 'Muster GmbH')", connection).ExecuteNonQuery();
            }
            typeof(BestandsdiensteService).ToString();
            var service = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);

            // The rows were seeded on Irw, and the expected results show the check on /tmp/bm13
            // finds client 1 there but not client 9.
            var result = service.CheckForExistence(new DatabaseInfo("/tmp/bm13", null), new Ordnungsbegriff(9415, mnr), false);

            Assert.Equal(exists, result.Value);
        }

        [Fact]
        public void BM1_ExportWritesABlockFilePerClientAndTheContentList()
        {
            // Seeds 9416/1 with two years and 9416/2 with one.
            TwoClients(9416, 9601);
            // Left absent by EmptyFolder; the export creates it.
            string destination = EmptyFolder("bm1-export");
            var parameters = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm1", DestinationPath = destination };
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9416, 1));
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9416, 2));

            ServiceResultBestandsdienste result = Service().Execute(parameters);

            Assert.True(result.NoError());
            // one line per client: its block file (the client's records packed by record type), then its key
            string[] lines = File.ReadAllLines(Path.Combine(destination, "deltaMappe.txt"));
            Assert.Equal(2, lines.Length);
            for (int mnr = 1; mnr <= 2; mnr++)
            {
                // Each line is block file|key|block info: parts 1 and 2 must be
                // "OB;9416;mnr;0;0;300;;" and "BL=3", and parts[0], the block file's name relative
                // to destination, must name a nonempty file.
                string[] parts = lines[mnr - 1].Split('|');
                Assert.Equal(new[] { "OB;9416;" + mnr + ";0;0;300;;", "BL=3" }, parts.Skip(1).Take(2));
                Assert.True(new FileInfo(Path.Combine(destination, parts[0])).Length > 0);
            }

            // a destination given with a closing separator names its block files the same way
            string slashed = EmptyFolder("bm1-export-slash");
            // DestinationPath ends in a separator here; the block name in the content list must
            // still resolve inside the folder.
            var again = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm1", DestinationPath = slashed + "/" };
            again.Ordnungsbegriffe.Add(new Ordnungsbegriff(9416, 1));
            Assert.True(Service().Execute(again).NoError());
            string block = File.ReadAllLines(Path.Combine(slashed, "deltaMappe.txt"))[0].Split('|')[0];
            // The block name is the assertion's message, so a failure shows it.
            Assert.True(File.Exists(Path.Combine(slashed, block)), block);
        }

        [Fact]
        public void BM1_ContentListAskedBeforeThePackingListsTheBlocks()
        {
            TwoClients(9461, 9861);
            // The collection is disposed when the using block ends, after the second aggregation
            // has used it.
            using (var collection = (DeltaAuftragCollection)Service().CreateDeltaMappe())
            {
                var parameters = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm1", DestinationPath = EmptyFolder("bm1-lazy") };
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9461, 1));
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9461, 2));
                // The first packing runs through Execute; the aggregation below reuses the
                // collection's jobs, action and destination.
                Assert.True(collection.Execute(parameters).NoError());

                // another packing of the same jobs, its content list asked for before it has packed
                var aggregation = new DeltaAggregation(collection.ValidationManager, collection, collection.Action, collection.Action.Destination);
                // GetForDeltaMappe is called on a fresh aggregation before DeltaAuftraege, so it
                // must pack first and still give one line per client; splitting on CR and LF with
                // empties dropped accepts either line ending.
                string[] lines = aggregation.GetForDeltaMappe().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, lines.Length);
                Assert.All(lines, line => Assert.Contains("|BL=", line));
            }
        }

        [Fact]
        public void BM1_PackingThatFailsIsNotHandedOutAsPacked()
        {
            TwoClients(9462, 9871);
            string destination = EmptyFolder("bm1-packfail");
            using (var collection = (DeltaAuftragCollection)Service().CreateDeltaMappe())
            {
                var parameters = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm1", DestinationPath = destination };
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9462, 1));
                parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(9462, 2));
                Assert.True(collection.Execute(parameters).NoError());
                // a file now holds the package folder's name: another packing cannot write its blocks
                Directory.Delete(destination, true);
                // The folder is replaced by an empty file of the same name, so no packing can
                // create the folder and write its blocks there.
                File.WriteAllText(destination, string.Empty);
                try
                {
                    var aggregation = new DeltaAggregation(collection.ValidationManager, collection, collection.Action, collection.Action.Destination);
                    // DeltaAuftraege is lazy, so ToList is needed to run the packing; a failed
                    // packing must throw InvalidOperationException instead of handing out jobs.
                    Assert.Throws<InvalidOperationException>(() => aggregation.DeltaAuftraege().ToList());
                    // A fresh aggregation checks the content-list path on its own, and it must
                    // fail the same way.
                    aggregation = new DeltaAggregation(collection.ValidationManager, collection, collection.Action, collection.Action.Destination);
                    Assert.Throws<InvalidOperationException>(() => aggregation.GetForDeltaMappe());
                }
                finally
                {
                    // EmptyFolder checks only for a directory and would leave a file of this name
                    // in place.
                    File.Delete(destination);
                }
            }
        }

        [Fact]
        public void BM2_ImportPCBringsTheExportedClientsIntoTheSecondDataPath()
        {
            TwoClients(9417, 9611);
            string package = EmptyFolder("bm2-package");
            var service = Service();
            var export = new BestandsdiensteParams("Export") { SourcePath = "/tmp/bm2", DestinationPath = package };
            export.Ordnungsbegriffe.Add(new Ordnungsbegriff(9417, 1));
            export.Ordnungsbegriffe.Add(new Ordnungsbegriff(9417, 2));
            // The export must succeed before the import reads its package.
            Assert.True(service.Execute(export).NoError());

            // ImportPC reads the package folder and writes into the second path's database.
            ServiceResultBestandsdienste result = service.Execute(new BestandsdiensteParams("ImportPC") { SourcePath = package, DestinationPath = second.DataPath });

            Assert.True(result.NoError());
            // the clients get ids of the second path; their years come with them
            Assert.Equal("1|20230101|03;1|20240101|03;2|20240101|04", second.Rows(string.Format(ClientYears, 9417)));
            Assert.Equal("1|20230101|Muster GmbH;1|20240101|Muster GmbH;2|20240101|Beispiel KG",
                second.Rows("SELECT MandNr, WJ, Name FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9417 ORDER BY 1, 2"));

            // a client that is there already is not overwritten when the import is to ask first
            var ask = new BestandsdiensteParams("ImportPC") { SourcePath = package, DestinationPath = second.DataPath,
                BdfvInfoList = new OrdnungsbegriffCollection { new Ordnungsbegriff(9417, 1) { Overwrite = Ordnungsbegriff.OverwriteMode.Ask } } };
            // 9417/1 is on the second path since the first import, and with Overwrite set to Ask
            // the import reports exactly one error, 00705, instead of overwriting it.
            Assert.Equal("00705", service.Execute(ask).ErrorContainer.Single().MessageId);
        }

        [Fact]
        public void BM4_ClientIsTransferredCopiedToANewClientAndTransferredBack()
        {
            TwoClients(9418, 9621);
            var service = Service();
            // Builds a one-client job for 9418/1 between the given paths.
            Func<string, string, string, BestandsdiensteParams> job = (action, source, destination) =>
            {
                var p = new BestandsdiensteParams(action) { SourcePath = source, DestinationPath = destination };
                p.Ordnungsbegriffe.Add(new Ordnungsbegriff(9418, 1));
                return p;
            };

            // Moves 9418/1 to the second path; only its two years arrive there.
            Assert.True(service.Execute(job("Transfer2Path", "/tmp/bm4", second.DataPath)).NoError());
            Assert.Equal("1|20230101|03;1|20240101|03", second.Rows(string.Format(ClientYears, 9418)));
            // Both of 9418/1's years carry 10 on Irw, the path it left, and 20 on the second path,
            // where it now is.
            Assert.Equal("10;10", Rows(IrwConnectionString, "SELECT Transferkennzeichen FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9418 AND MandNr = 1"));
            Assert.Equal("20;20", second.Rows("SELECT Transferkennzeichen FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9418 AND MandNr = 1"));

            // on the second path: a copy as client 9418/3, and a change that goes back with the client
            var copy = job("Copy2NewOB", second.DataPath, second.DataPath);
            // _DestinationOB in Settings gives the client number the copy gets.
            copy.Settings.Add("_DestinationOB", new Ordnungsbegriff(9418, 3));
            Assert.True(service.Execute(copy).NoError());
            // The Skr change comes after the copy, so the copy keeps '03'.
            second.Execute("UPDATE TORDEREL.u_irw_AllgemeineMdtDaten SET Skr = '04' WHERE MdtId IN (SELECT MdtId FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9418 AND MdtNr = 1)");

            // TransferBack with /tmp/bm4 as both paths succeeds: the second path is not named in
            // the job.
            Assert.True(service.Execute(job("TransferBack", "/tmp/bm4", "/tmp/bm4")).NoError());

            // On Irw, 9418/1's years now carry the Skr '04' changed on the second path; 9418/2 had
            // '04' from the start.
            Assert.Equal("1|20230101|04;1|20240101|04;2|20240101|04", Rows(IrwConnectionString, string.Format(ClientYears, 9418)));
            // Both transfer marks are back at 0.
            Assert.Equal("0;0", Rows(IrwConnectionString, "SELECT Transferkennzeichen FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = 9418 AND MandNr = 1"));
            // On the second path only the copy 9418/3 is left, still with '03'.
            Assert.Equal("3|20230101|03;3|20240101|03", second.Rows(string.Format(ClientYears, 9418)));
            // the client is back: there is nothing to transfer back any more
            Assert.Equal("00454", service.Execute(job("TransferBack", "/tmp/bm4", "/tmp/bm4")).ErrorContainer.Single().MessageId);
        }

        [Fact]
        public void BM5_ClientsGoIntoTheRecycleBinAndComeBackFromIt()
        {
            TwoClients(9420, 9641);
            var service = Service();
            // Builds a job for 9420/mnr whose source and destination are the same path.
            Func<string, int, BestandsdiensteParams> job = (action, mnr) =>
            {
                var p = new BestandsdiensteParams(action) { SourcePath = "/tmp/bm5", DestinationPath = "/tmp/bm5" };
                p.Ordnungsbegriffe.Add(new Ordnungsbegriff(9420, mnr));
                return p;
            };
            // Lists each stock of 9420 with the client's RecyclerNr and the year's.
            const string Stocks = "SELECT m.MdtNr, m.RecyclerNr, v.WJ, v.RecyclerNr FROM TORDEREL.u_dzs_MdtIdTab m JOIN TORDEREL.v_irw_VerwaltI v ON v.MdtId = m.MdtId WHERE m.BerNr = 9420 ORDER BY 1, 2, 3";

            // 9420/1 is copied into the bin, 9420/2 moved there
            Assert.True(service.Execute(job("Copy2Recycler", 1)).NoError());
            Assert.True(service.Execute(job("Move2Recycler", 2)).NoError());
            // Client 1 has live rows (RecyclerNr 0) and bin rows (1) for both years, client 2 only
            // its bin row: the copy keeps the original, the move does not.
            Assert.Equal("1|0|20230101|0;1|0|20240101|0;1|1|20230101|1;1|1|20240101|1;2|1|20240101|1", Rows(IrwConnectionString, Stocks));

            // 9420/2 comes back from the bin: its stock there is exported and imported as the live one
            string package = EmptyFolder("bm5-recycler");
            BestandsdiensteParams export = job("ExportRecycler", 2);
            export.DestinationPath = package;
            // After the move MdtNr 2 has a single row, so Rows yields one number; with two rows it
            // would yield "a;b" and int.Parse would throw.
            export.Ordnungsbegriffe[0].MdtId = int.Parse(Rows(IrwConnectionString, "SELECT MdtId FROM TORDEREL.u_dzs_MdtIdTab WHERE BerNr = 9420 AND MdtNr = 2"));
            Assert.True(service.Execute(export).NoError());
            // ImportRecycler reads the package back into /tmp/bm5.
            Assert.True(service.Execute(new BestandsdiensteParams("ImportRecycler") { SourcePath = package, DestinationPath = "/tmp/bm5" }).NoError());
            // Client 2 has a live row (0) again beside its bin row (1).
            Assert.Equal("2|0|20240101|0;2|1|20240101|1", Rows(IrwConnectionString, Stocks.Replace("m.BerNr = 9420", "m.BerNr = 9420 AND m.MdtNr = 2")));
        }

        [Fact]
        public void BM10_OnlyAClientChangedSinceTheLastSendIsReportedChanged()
        {
            TwoClients(9421, 9651);
            // Clears former delivery and log rows of both MdtIds and logs transaction 1 for 9651's
            // 2023 and 9652's 2024.
            Irw("DELETE FROM TORDEREL.u_irw_DeltaVerwaltPC WHERE MdtId IN (9651, 9652)", "DELETE FROM TORDEREL.u_dzs_TransLog WHERE MdtId IN (9651, 9652)",
                "INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ) VALUES (9651, 1, 20230101), (9652, 1, 20240101)");
            var service = Service();
            var path = new DatabaseInfo("/tmp/bm10", null);
            // Builds keys of consultant 9421 for the given client numbers, each with Typ 300.
            Func<int[], OrdnungsbegriffCollection> clients = mnrs => new OrdnungsbegriffCollection(mnrs.Select(mnr => new Ordnungsbegriff(9421, mnr) { Typ = 300 }));

            // the send to the data centre: its deliveries are recorded when it is completed
            IDeltaAuftragCollection send = service.CreateDeltaMappe();
            // Export2RZ to the destination id GetDestinationRz gives.
            var parameters = new BestandsdiensteParams("Export2RZ") { SourcePath = "/tmp/bm10", DestinationPath = EmptyFolder("bm10-send"), DestinationId = DeltaVerwaltung.GetDestinationRz(), Ordnungsbegriffe = clients(new[] { 1, 2 }) };
            Assert.True(((DeltaAuftragCollection)send).Execute(parameters).NoError());
            // Completing the send with the same executed collection records its deliveries, after
            // which neither client counts as changed.
            Assert.True(service.EndExport2Rz(send).NoError());
            Assert.False(service.ExistChangesRz(path, clients(new[] { 1, 2 }), null).Value);

            // transaction 2 of client 9421/1 replaces its 2024 row by a new version
            Irw("INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ) VALUES (9651, 2, 20240101)",
                "UPDATE TORDEREL.u_irw_AllgemeineMdtDaten SET DelVersion = 2 WHERE MdtId = 9651 AND DatumVon = 20240101",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion, Skr) VALUES (9651, 20240101, 20241231, 2, '04')");

            // Only 9651, with transaction 2 logged after the send, counts as changed; 9652 has no
            // new transaction.
            Assert.True(service.ExistChangesRz(path, clients(new[] { 1 }), null).Value);
            Assert.False(service.ExistChangesRz(path, clients(new[] { 2 }), null).Value);
            // Over both clients, ReadChangesRz returns only the changed one.
            Assert.Equal(new[] { 1 }, service.ReadChangesRz(path, clients(new[] { 1, 2 })).Value.Select(ob => ob.Mnr));
        }

        [Theory]
        [InlineData(5, 20230101)]
        [InlineData(3, null)]   // logged before the year's last delivery: it went with it
        public void BM10_ChangesOfAnEarlierYearNewerThanItsLastDeliveryGiveThatYear(int loggedIn, int? year)
        {
            TwoClients(9422, 9661);
            // The 2023 delivery row has TransactionNr 4 and the 2023 change entry has InsVersion
            // loggedIn: 5 is newer, so asked about 20240101 the call gives 20230101; 3 is older
            // and gives null.
            Irw("DELETE FROM TORDEREL.u_irw_DeltaVerwaltPC WHERE MdtId = 9661", "DELETE FROM TORDEREL.u_irw_DeltaAendprot WHERE MdtId = 9661",
                "INSERT INTO TORDEREL.u_irw_DeltaVerwaltPC (MdtId, WJ, ObjektName, TransactionNr) VALUES (9661, 20230101, 'FIBU000', 4)",
                "INSERT INTO TORDEREL.u_irw_DeltaAendprot (MdtId, WJ, InsVersion) VALUES (9661, 20230101, " + loggedIn + ")");

            Assert.Equal(year, Service().ExistChangesInPrevYearRz(new DatabaseInfo("/tmp/bm10", null), 9422, 1, 20240101).Value);
        }

        [Fact]
        public void BM7_CollectionRunsAJobFromItsActionEntries()
        {
            TwoClients(9419, 9631);
            string file = Path.Combine(EmptyFolder("bm7-run"), "mdtdaten.csv");
            var service = Service();
            var collection = (AuftragCollection)service.CreateAuftragCollection();
            // NewAuftrag creates a job; AddAuftrag adds it to the collection and returns it.
            Auftrag job = collection.AddAuftrag(collection.NewAuftrag());
            // the job's action: rows of the database into a text file
            job.Action.Source.DataProviderXml = BmDataProviderNames.Database;
            job.Action.Destination.DataProviderXml = BmDataProviderNames.CsvStream;
            IPosition position = job.AddPosition();
            position.Source.DatabaseInfo = new DatabaseInfo("/tmp/bm7", null);
            position.Source.TableName = "TORDEREL.u_irw_AllgemeineMdtDaten";
            // Keeps only MdtId 9631's rows of the table.
            position.Source.FilterValueList.Add("MdtId", "MdtId", 9631);   // the column and its alias in the selection
            position.Destination.FileName = file;

            // Execute with the collection runs its own jobs instead of a named action.
            ServiceResultBestandsdienste result = service.Execute(collection);

            Assert.True(result.NoError());
            // Each line starts with MdtId;DatumVon;DatumBis; the 23 characters are "9631;" (5),
            // "20230101;" (9) and "20231231;" (9), and Substring needs each line to be at least
            // that long.
            Assert.Equal(new[] { "9631;20230101;20231231;", "9631;20240101;20241231;" }, File.ReadAllLines(file).Select(l => l.Substring(0, 23)));
        }

        [Fact]
        public void BM10_AssetYearsDeletedSinceTheLastSendGiveTheirWholeRange()
        {
            // client 8300/1 (MdtId 8301): its assets last sent on 4 March 2024, deletions of years logged before and after
            Irw("DELETE FROM TORDEREL.u_irw_DeltaVerwaltPC WHERE MdtId = 8301", "DELETE FROM TORDEREL.u_irw_Bestandsprotokoll WHERE BerNr = 8300",
                "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8301",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (8301, 8300, 1)",
                "INSERT INTO TORDEREL.u_irw_DeltaVerwaltPC (MdtId, WJ, ObjektName, SendeNrBm, SendePosition, CCTimestamp) VALUES (8301, 0, 'ANL_000', 1, 1, '2024-03-04T10:00:00')",
                "INSERT INTO TORDEREL.u_irw_Bestandsprotokoll (Aktion, BerNr, MandNr, WjBeg, EntryTimestamp) VALUES (116, 8300, 1, 20200101, '2024-03-01T09:00:00'), "
                    + "(116, 8300, 1, 20220101, '2024-03-10T09:00:00'), (116, 8300, 1, 20240101, '2024-03-20T09:00:00')");
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-GB puts the day before the month, so the timestamp comparison must not depend on
            // the thread's culture; the culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");   // a user's culture, day before month
            try
            {
                var ob = new Ordnungsbegriff(8300, 1, 20240101) { Typ = 360, MdtId = 8301, DatabaseInfo = new DatabaseInfo("/tmp/bm10", null) };
                int wjVon = 0, wjBis = 0;
                // IsOBWithDeletedWj must return true and give the deleted range through wjVon and
                // wjBis.
                using (var dataAccess = new DatabaseAccess(Service()))
                    Assert.True(new DeltaVerwaltung(dataAccess).IsOBWithDeletedWj(ob, DeltaVerwaltung.GetDestinationRz(), "ANL_000", null, ref wjVon, ref wjBis));

                // Only deletions logged after the send count: 2022 (10 March) and 2024 (20 March)
                // give 20220101 to 20240101, while 2020, logged on 1 March, is left out.
                Assert.Equal("20220101-20240101", wjVon + "-" + wjBis);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Irw("DELETE FROM TORDEREL.u_irw_DeltaVerwaltPC WHERE MdtId = 8301", "DELETE FROM TORDEREL.u_irw_Bestandsprotokoll WHERE BerNr = 8300",
                    "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8301");
            }
        }

        [Fact]
        public void BM10_ObjectsOfAClientAreReadAgainAfterAFailedRead()
        {
            // client 8330/1 (MdtId 8331) with a cost-accounting system whose folders are not yet filled in: the read fails
            Irw("DELETE FROM TORDEREL.u_irw_VerwaltMdtKostWJ WHERE MdtId = 8331", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 8331",
                "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8331",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (8331, 8330, 1)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name) VALUES (8331, 8330, 1, 20240101, 'Muster GmbH')",
                "INSERT INTO TORDEREL.u_irw_VerwaltMdtKostWJ (MdtId, WJ, KostSystemNr) VALUES (8331, 20240101, 7)");
            try
            {
                var ob = new Ordnungsbegriff(8330, 1) { MdtId = 8331 };
                var dbInfo = new DatabaseInfo("/tmp/bm10", null);
                using (var dataAccess = new DatabaseAccess(Service()))
                {
                    // GetAllValues is lazy, so ToList is needed to run the read; the kind of
                    // exception is not checked.
                    Assert.ThrowsAny<Exception>(() => dataAccess.GetAllValues(dbInfo, ob, false).ToList());

                    // Fills in KostSystemNr 7's folders after the failed read.
                    Irw("UPDATE TORDEREL.u_irw_VerwaltMdtKostWJ SET FMDir = 'KOST07', FNDir = 'KOST07N' WHERE MdtId = 8331");
                    // The same DatabaseAccess reads again and now yields the object numbered 7, as
                    // the KostSystemNr seeded above.
                    Assert.Contains(dataAccess.GetAllValues(dbInfo, ob, false), o => o.Typ == 380 && o.Nr == 7);
                }
            }
            finally
            {
                Irw("DELETE FROM TORDEREL.u_irw_VerwaltMdtKostWJ WHERE MdtId = 8331", "DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 8331",
                    "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8331");
            }
        }

        [Fact]
        public void BM10_AFailedSendMarkIsReported()
        {
            // the stand-in database has no TORDEREL.p_p_IRW_Bestandsdienste_Save_ForNextSenden: marking 8330/1's books fails
            var ob = new Ordnungsbegriff(8330, 1) { MdtId = 8331 };
            // One mark for 8330/1's books of 2024 under the object name FIBU000.
            var marks = new OrdnungsbegriffCollection { new Ordnungsbegriff(8330, 1, 20240101, 340) { ObjektName = "FIBU000" } };
            using (var dataAccess = new DatabaseAccess(Service()))
                Assert.False(dataAccess.SaveOrdnungsbegriffeForSend(new DatabaseInfo("/tmp/bm10", null), ob, marks).NoError());
        }

        [Fact]
        public void AssetAreasRebuiltForAClientWithoutAssetDataReportAFailure()
        {
            // client 8340/1 (MdtId 8341), books of 2024, no asset data; its data path's client has area 2 without a purpose (Rechnungslegungszweck),
            // and the stand-in database has no torderel.p_anl_MandantNeuIRW: the rebuild of the asset areas fails
            string path = EmptyFolder("bm-anlag-rebuild");
            // EmptyFolder only removes the folder, so it is created here before SddClient.xml is
            // written.
            Directory.CreateDirectory(path);
            File.WriteAllText(Path.Combine(path, "SddClient.xml"), "<SddClient><VerwaltI><BerNr>8340</BerNr><MandNr>1</MandNr><WjBeg>20240101</WjBeg><FibuWJ>1</FibuWJ></VerwaltI>"
                + "<Bereich><BereichsID>2</BereichsID><DatumVon>20240101</DatumVon><DatumBis>99991231</DatumBis></Bereich></SddClient>");
            Irw("DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 8341", "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8341",
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (8341, 8340, 1)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, FibuWJ) VALUES (8341, 8340, 1, 20240101, 'Muster GmbH', 1)");
            // the stand-in kernel leaves the type number of the report data, which the rebuild deletes first, unset
            OrdnungsbegriffSmiEnum.MELDUNGSBEREICH = 9999;
            try
            {
                using (var dataAccess = new DatabaseAccess(Service()))
                    Assert.False(dataAccess.CompleteOrReCreateAnlagTables(new DatabaseInfo(path, null), new Ordnungsbegriff(8340, 1) { MdtId = 8341 }, null).NoError());
            }
            finally
            {
                OrdnungsbegriffSmiEnum.MELDUNGSBEREICH = null;
                Irw("DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 8341", "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 8341");
                Directory.Delete(path, true);
            }
        }

        [Fact]
        public void BM7_ColumnsOfFixedWidthAreFilledToTheirWidth()
        {
            // Makes 8311 client 8310/1 with two years.
            TwoClients(8310, 8311);
            string file = Path.Combine(EmptyFolder("bm2-fixed"), "mdtdaten.txt");
            var service = Service();
            var collection = (AuftragCollection)service.CreateAuftragCollection();
            Auftrag job = collection.AddAuftrag(collection.NewAuftrag());
            job.Action.Source.DataProviderXml = BmDataProviderNames.Database;
            job.Action.Destination.DataProviderXml = BmDataProviderNames.CsvStream;
            IPosition position = job.AddPosition();
            position.Source.DatabaseInfo = new DatabaseInfo("/tmp/bm7", null);
            position.Source.TableName = "TORDEREL.u_irw_AllgemeineMdtDaten";
            position.Source.FilterValueList.Add("MdtId", "MdtId", 8311);
            position.Destination.FileName = file;
            // MdtId, DatumVon and DatumBis in columns of 6, 9 and 9 characters
            ((PositionEntry)position.Destination).FixColumnLengthList.AddRange(new[] { 6, 9, 9 });

            Assert.True(service.Execute(collection).NoError());
            // Each column is padded with leading zeros to its width, without separators: MdtId
            // 8311 in 6 gives "008311", 20230101 in 9 gives "020230101", 24 characters in all.
            Assert.Equal(new[] { "008311020230101020231231", "008311020240101020241231" }, File.ReadAllLines(file).Select(l => l.Substring(0, 24)));
        }

        /// <summary>A job's own data provider that cannot be built.</summary>
        public class UnavailableDataProvider : IBusinessDataProvider
        {
            /// <summary>
            /// Throws from the constructor, so every attempt to build this provider fails with this
            /// message.
            /// </summary>
            public UnavailableDataProvider()
            {
                throw new InvalidOperationException("provider not available");
            }
        }

        [Fact]
        public void BM7_ProviderThatCannotBeBuiltFailsTheJob()
        {
            TwoClients(9463, 9881);
            var service = Service();
            var collection = (AuftragCollection)service.CreateAuftragCollection();
            Auftrag job = collection.AddAuftrag(collection.NewAuftrag());
            job.Action.Source.DataProviderXml = BmDataProviderNames.Database;
            // The destination provider is named by the type's full name, so the job must build it
            // from that name.
            job.Action.Destination.DataProviderXml = typeof(UnavailableDataProvider).FullName;
            IPosition position = job.AddPosition();
            position.Source.DatabaseInfo = new DatabaseInfo("/tmp/bm7", null);
            position.Source.TableName = "TORDEREL.u_irw_AllgemeineMdtDaten";
            position.Source.FilterValueList.Add("MdtId", "MdtId", 9881);

            ServiceResultBestandsdienste result = service.Execute(collection);

            Assert.False(result.NoError());
            // The constructor's message reaches the result's text instead of leaving Execute as an
            // exception.
            Assert.Contains("provider not available", result.ToString());
        }

        [Fact]
        public void BM9_FileStreamWithAMalformedHeaderIsReported()
        {
            var service = Service();
            // A DeltaPosition whose destination selection has Satzart 9902.
            var position = new DeltaPosition();
            ((PositionEntry)position.Destination).DnstMetadataSelection = new DnstMetadataSelection { Satzart = 9902 };
            // a header and record count of blanks: its database id is no Guid
            ((PositionEntry)position.Source).DataStream = new MemoryStream(Encoding.ASCII.GetBytes(new string(' ', 271)));

            // Import gets the data path in a Context together with the position, and must report
            // the blank header in its result.
            var result = new BuiltInDataProvider(service, new DatabaseAccess(service)).Import(new Context(new DatabaseInfo("/tmp/bm9", null), 9171, 4711, 1, 20230101), position);

            Assert.False(result.NoError());
        }

        [Fact]
        public void ContentListOfAPackageIsReadBackIntoTheParameters()
        {
            // A client key with a year range, Typ 360, number 7 and the object name ANL007.
            var ob = new Ordnungsbegriff(4711, 1, 20240101, 20241231, 360, 7, "ANL007");
            // One position info: block info, filter, full path and the name relative to the
            // package.
            ob.AddPositionInfo("BL=1;", "MdtId:5", "/tmp/p/0001.dat", "0001.dat", null);
            var written = new OrdnungsbegriffCollection { ob, new Ordnungsbegriff(4711, 0) };

            var read = new BestandsdiensteParams("ImportPC");
            // GetForDeltaMappe(true) writes the content list as text, and ReadFromDeltaMappe
            // parses it back into the parameters' Ordnungsbegriffe.
            read.ReadFromDeltaMappe(written.GetForDeltaMappe(true));

            Assert.Equal(2, read.Ordnungsbegriffe.Count);
            Ordnungsbegriff back = read.Ordnungsbegriffe[0];
            // The entry read back must equal the original under CompareMode.None, and
            // IsAnlagenbuchfuehrung and IsMandant must both hold.
            Assert.True(back.IsEqual(ob, Ordnungsbegriff.CompareMode.None));
            Assert.True(back.IsAnlagenbuchfuehrung() && back.IsMandant());
            // Of the position info only the relative file name is checked.
            Assert.Equal("0001.dat", back.PositionInfo.Single().RelativeFilename);
            // The entry with client number 0 comes back as a Kanzlei.
            Assert.True(read.Ordnungsbegriffe[1].IsKanzlei());
        }
    }
}
