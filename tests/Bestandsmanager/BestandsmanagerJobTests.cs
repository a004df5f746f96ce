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
        [Fact]
        public void BM19_GZipThroughDnstCompressionRoundTrips()
        {
            byte[] data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("Bestand 4711;", 200)));
            DnstCompression gzip = DnstCompression.getInstance(DnstCompression.eDnstCompressionProgramm.CompressWithGZip, 0);
            var packed = new MemoryStream();
            gzip.Compress(new MemoryStream(data), packed);
            Assert.True(packed.Length > 0 && packed.Length < data.Length);

            var unpacked = new MemoryStream();
            packed.Position = 0;
            gzip.Decompress(packed, unpacked);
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
                Assert.Equal("Export", file.Actions.Single().Name);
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

        [Fact]
        public void Execute_ExportIsReachedThroughTheServiceContainer()
        {
            typeof(BestandsdiensteService).ToString();
            WorkItem root = WorkItem.CreateRootWorkItem();
            var service = root.Services.Get<IBestandsdiensteService>(true);
            var parameters = new BestandsdiensteParams("Export") { SourcePath = Path.GetTempPath(), DestinationPath = Path.GetTempPath() };
            parameters.Ordnungsbegriffe.Add(new Ordnungsbegriff(4711, 1, 20240101));

            // The export checks its parameters, reads the metadata shipped with the part and builds
            // its job list; it stops at the first SELECT it has to build, which needs the SQL Server
            // statement builder the framework stand-in does not provide.
            var ex = Assert.Throws<NotSupportedException>(() => service.Execute(parameters));
            Assert.Contains("CreateSelectStatement", ex.Message);
            Assert.Contains("DeltaAuftragCollection", ex.StackTrace);
        }

        [Fact]
        public void ContentListOfAPackageIsReadBackIntoTheParameters()
        {
            var ob = new Ordnungsbegriff(4711, 1, 20240101, 20241231, 340, 7, "ANL007");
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
