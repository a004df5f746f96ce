// The framework stand-in's data layer (statement service and data access service) as the parts call it, on the
// database of the data path T:\Sql\DataLayer behind the SQL Server stand-in: 005's schema read (a select with
// a filter of AND/OR conditions and an IN sub-select over INFORMATION_SCHEMA.COLUMNS), 012's cached batch lookup
// (a filter read in a client's context), 012's voucher number (a stored procedure's return value) and 012's Zabil
// details (two inner joins of tables whose fields are taken by position, with a filter), 005's last delivery of a
// client's delta object (a select from the table function f_irw_Bestandsdienste_GetLastDeltaVerwaltPC with its
// parameters), 012's export of a voucher's additional attributes (its booking record joined to the batch's voucher
// keys, read in the client's context). The write by row state is 011's NKF conversion (tests/Anlag, AnlagServicesTests).
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sql
{
    public class DataLayerDatabase : SqlServerDatabase
    {
        public DataLayerDatabase() : base(@"T:\Sql\DataLayer")
        {
            Program.LoadParts(Path.GetDirectoryName(typeof(DataLayerDatabase).Assembly.Location));
            Execute(
                "CREATE TABLE TORDEREL.u_irw_Schemaprobe (MdtId int NOT NULL, Betrag decimal(15, 2), Text nvarchar(40), Datum datetime, Kz tinyint)",
                // Batch 7 of two clients of the same year, and a deleted version of client 8805's.
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Bereichsnummer, WjMonat) VALUES (8805, 20230101, 7, 30, 3)",
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Bereichsnummer, WjMonat) VALUES (8806, 20230101, 7, 40, 6)",
                "INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Bereichsnummer, WjMonat, DelVersion) VALUES (8805, 20230101, 7, 50, 9, 12)",
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator) VALUES (8805, 20230101, 7, 1), (8805, 20230101, 7, 4), (8805, 20230101, 8, 6), (8806, 20230101, 7, 9)");
        }

        public Context Context(int mdtId)
        {
            return new Context(new DatabaseInfo(DataPath, null), mdtId, 1001, 200, 20230101);
        }
    }

    public class DataLayerTests : IClassFixture<DataLayerDatabase>
    {
        private readonly DataLayerDatabase db;
        private readonly WorkItem root = WorkItem.CreateRootWorkItem();

        public DataLayerTests(DataLayerDatabase db)
        {
            this.db = db;
        }

        [Theory]
        [InlineData("TORDEREL.u_irw_Schemaprobe")]  // schema and table name
        [InlineData("Schemaprobe")]                 // the table's alias (v_irw_Metadata_TableInfo)
        public void SchemaRead_GivesTheTablesColumnsWithSqlServersTypes(string selectionName)
        {
            var service = (BestandsdiensteService)root.Services.Get<IBestandsdiensteService>(true);
            var selection = new DnstMetadataSelection { AliasName = selectionName };

            Assert.True(selection.ReadDatabaseSchema(new DatabaseAccess(service), new DatabaseInfo(db.DataPath, null), selectionName));

            Assert.Equal("torderel.u_irw_schemaprobe", selection.AliasName.ToLowerInvariant());
            Assert.Equal(
                new[] { "mdtid Int 10/0", "betrag Decimal 15/2", "text VarChar 40/0", "datum DateTime 3/0", "kz TinyInt 3/0" },
                selection.FieldList.Select(f => f.FieldName.ToLowerInvariant() + " " + f.DbType + " " + f.Length + "/" + f.NumericScale));
        }

        [Fact]
        public void CachedBatchLookup_ReadsTheCurrentBatchOfTheContextsClient()
        {
            IBuchenDataCachingService cache = root.Services.Get<IBuchenDataCachingService>(true);

            Assert.Equal(30, cache.GetStapelinfo(db.Context(8805), 7).Value.Bereichsnummer);
            Assert.Equal(40, cache.GetStapelinfo(db.Context(8806), 7).Value.Bereichsnummer);
            Assert.Null(cache.GetStapelinfo(db.Context(8807), 7).Value);
        }

        [Fact]
        public void VoucherIdentifier_IsTheProceduresReturnValueForTheBatch()
        {
            IBuchenIdentifierService identifiers = root.Services.Get<IBuchenIdentifierService>(true);

            Assert.Equal(4, identifiers.GetMaxBelegidentifikator(db.Context(8805), new BuchenIdentifierParams { Stapelidentifikator = 7 }).Value);
            Assert.Equal(0, identifiers.GetMaxBelegidentifikator(db.Context(8805), new BuchenIdentifierParams { Stapelidentifikator = 5 }).Value);
        }

        [Fact]
        public void LastDelivery_IsTheClientsDeltaRowOfTheHighestSendPosition()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (8805, 4711, 5), (8806, 4711, 6)",
                "INSERT INTO TORDEREL.u_irw_DeltaVerwaltPC (MdtId, WJ, ObjektName, SendeNrBm, SendePosition) " +
                    "VALUES (8805, 20230101, 'Fibu', 4, 3), (8805, 20230101, 'Fibu', 7, 2), (8805, 20240101, 'Anlag', 9, 5), (8806, 20230101, 'Fibu', 12, 8)");
            var service = (BestandsdiensteService)root.Services.Get<IBestandsdiensteService>(true);
            var deltaVerwaltung = new DeltaVerwaltung(new DatabaseAccess(service));
            var databaseInfo = new DatabaseInfo(db.DataPath, null);

            Assert.Equal(4, (int)deltaVerwaltung.GetLastMatchingRow(databaseInfo, 8805, 20230101, null, null, "fibu").SendeNrBm);
            Assert.Equal(9, (int)deltaVerwaltung.GetLastMatchingRow(databaseInfo, 8805, null, null, null, null).SendeNrBm);
            Assert.Null(deltaVerwaltung.GetLastMatchingRow(databaseInfo, 8807, null, null, null, null));
        }

        [Fact]
        public void ZiExport_ReadsTheBookingRecordOfTheContextsClientOnly()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_irw_Beleg (MdtId, WJ, Stapelidentifikator, Belegidentifikator) VALUES (8806, 20230101, 7, 1)",
                "INSERT INTO TORDEREL.u_irw_Belegsatz (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Folgebuchungstyp, " +
                    "Kontonummer, Gegenkontonummer, Umsatz, SollHabenKennz, VersteuerungsartAbw, BuSchluessel) " +
                    "VALUES (8805, 20230101, 7, 1, 1, 0, 0, 1200, 1590, 100, 'S', 'I', 0), (8806, 20230101, 7, 1, 1, 0, 0, 1200, 1590, 100, 'S', 'S', 0)");
            IZiConverterService converter = root.Services.Get<IZiConverterService>(true);

            Assert.Equal(new[] { "D_abweichende_UStArt: Ist" },
                converter.Export(db.Context(8805), 7, 1).Value.Select(z => z.Zusatzattributname + ": " + z.Zusatzattributinhalt));
        }

        [Fact]
        public void ZabilDetails_JoinTheVouchersEntryWithItsServiceAndCountryCodes()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_irw_ZabilErweiterung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, ImportExportKz, Dienstleistung, Land, Wert) " +
                    "VALUES (8805, 20230101, 7, 4, 'EX', 510, 'US', 250), (8805, 20230101, 7, 1, 'IM', 510, 'XX', 10), (8806, 20230101, 7, 4, 'IM', 510, 'US', 99)",
                "INSERT INTO TORDEREL.u_irw_WtkAdlCodes (MdtId, WJ, Code, Dienstleistungsart) VALUES (8805, 20230101, 510, 'Software'), (8806, 20230101, 510, 'Beratung')",
                "INSERT INTO TORDEREL.u_irw_WtkLaenderCodes (MdtId, WJ, Code, Land) VALUES (8805, 20230101, 'US', 'Vereinigte Staaten'), (8806, 20230101, 'US', 'USA')");
            IZabilEditService zabil = root.Services.Get<IZabilEditService>(true);

            var details = zabil.GetZabilDetails(db.Context(8805), new ZabilEditParams { Stapelidentifikator = 7, Belegidentifikator = 4 }).Value.ToList();
            Assert.Equal(new[] { "Export", "Dienstleistungsart: Software", "Land: Vereinigte Staaten" }, details.Take(3));
            Assert.Equal(4, details.Count);
            // Voucher 1's country has no code: the inner join leaves it out.
            Assert.Empty(zabil.GetZabilDetails(db.Context(8805), new ZabilEditParams { Stapelidentifikator = 7, Belegidentifikator = 1 }).Value);
        }
    }
}
