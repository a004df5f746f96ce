// AN9, AN10, AN12, AN13: services of part 011 as the host joins them, on the test database of T:\Anlag\Bestand:
// the editing locks and the NKF conversion of AnlagManager, the documents of DokorgService (the DMS stand-in's
// folder) and the accounts AnlagKontenFilter selects by function.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Torderel.Framework.Messages;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Business;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Xunit;

namespace Torderel.Tests.Anlag
{
    [Collection("Anlag database")]
    public class AnlagServicesTests
    {
        private readonly AnlagDatabase db;
        private readonly WorkItem root = WorkItem.CreateRootWorkItem();

        public AnlagServicesTests(AnlagDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void EditingStatus_AYearLockedInTheDatabaseIsSeenForItsClientOnly()
        {
            db.Execute("INSERT INTO TORDEREL.u_irw_Bearbeitungsstatus (MdtId, WjId, Text) VALUES (9161, 23, 'Abschluss')");
            IAnlagManager manager = root.Services.Get<IAnlagManager>(true);
            bool closeCaller;

            Assert.True(manager.CheckForEditingStatusLocked(db.Context(9161), 23, EditingStatusAction.Bearbeiten, null, out closeCaller));
            Assert.False(manager.CheckForEditingStatusLocked(db.Context(9161), 22, EditingStatusAction.Bearbeiten, null, out closeCaller));
            Assert.True(manager.CheckForAnyWJLocked(db.Context(9161)));
            Assert.False(manager.CheckForAnyWJLocked(db.Context(9162)));
        }

        [Fact]
        public void CheckOpenAnlagBestand_ConvertsTheClientsNkfDataOnceAndMarksTheClient()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_anl_MdtWj (MdtId, WjId, WjAnf, WjEnd) VALUES (9163, 23, '20130101', '20131231')",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, AhkDatum, FlagAfaBeg) VALUES (9163, 30, 23, 1, '20130501', 'NKF')",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, AhkDatum, FlagAfaBeg) VALUES (9163, 30, 23, 2, '20110501', 'NKF')",
                "INSERT INTO TORDEREL.u_anl_Kontenvorbelegungen (MdtId, Bereich, WjId, KontoNr, AfaBegNeu) VALUES (9163, 30, 23, 420, 'NKF')");
            ((MessageManager)root.Services.Get<IMessageManager>(true)).Answer = message => MessageResult.OK;
            IAnlagManager manager = root.Services.Get<IAnlagManager>(true);

            Assert.True(manager.CheckOpenAnlagBestand(db.Context(9163)));
            Assert.True(manager.CheckOpenAnlagBestand(db.Context(9163)));

            Assert.Equal("B", db.Scalar("SELECT FlagAfaRech FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9163 AND WgId = 1"));
            Assert.Equal(DBNull.Value, db.Scalar("SELECT FlagAfaRech FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9163 AND WgId = 2"));
            Assert.Equal("PRT", db.Scalar("SELECT AfaBegNeu FROM TORDEREL.u_anl_Kontenvorbelegungen WHERE MdtId = 9163"));
            // One marker (Attribut 916): the second call found it and converted nothing again.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 9163 AND Attribut = 916")));
            Assert.Equal("Konto", db.Scalar("SELECT WertAlt FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 9163"));
            Assert.Equal("OK", db.Scalar("SELECT WertNeu FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 9163"));
        }

        [Fact]
        public void CheckOpenAnlagBestand_ConvertsThePreAssignmentsOfEveryOpenYear()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_anl_MdtWj (MdtId, WjId, WjAnf, WjEnd) VALUES (8101, 23, '20130101', '20131231')",
                "INSERT INTO TORDEREL.u_anl_MdtWj (MdtId, WjId, WjAnf, WjEnd) VALUES (8101, 24, '20140101', '20141231')",
                "INSERT INTO TORDEREL.u_anl_Vorbelegung (MdtId, Bereich, WjId, VorbArt, AfaBegNeu) VALUES (8101, 30, 23, 'A', 'NKF')",
                "INSERT INTO TORDEREL.u_anl_Vorbelegung (MdtId, Bereich, WjId, VorbArt, AfaBegNeu) VALUES (8101, 30, 24, 'A', 'NKF')",
                "INSERT INTO TORDEREL.u_anl_Kontenvorbelegungen (MdtId, Bereich, WjId, KontoNr, AfaBegNeu) VALUES (8101, 30, 23, 420, 'NKF')",
                "INSERT INTO TORDEREL.u_anl_Kontenvorbelegungen (MdtId, Bereich, WjId, KontoNr, AfaBegNeu) VALUES (8101, 30, 24, 420, 'NKF')");
            ((MessageManager)root.Services.Get<IMessageManager>(true)).Answer = message => MessageResult.OK;

            Assert.True(root.Services.Get<IAnlagManager>(true).CheckOpenAnlagBestand(db.Context(8101)));

            // Both years' rows, not only those of a client with a single open year.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TORDEREL.u_anl_Vorbelegung WHERE MdtId = 8101 AND AfaBegNeu = 'PRT'")));
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TORDEREL.u_anl_Kontenvorbelegungen WHERE MdtId = 8101 AND AfaBegNeu = 'PRT'")));
            Assert.Equal("Vorbelegung/Konto", db.Scalar("SELECT WertAlt FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 8101 AND Attribut = 916"));
        }

        [Fact]
        public void CheckOpenAnlagBestand_LeavesAClientLockedElsewhereUnmarked_AndConvertsItOnceFree()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_anl_MdtWj (MdtId, WjId, WjAnf, WjEnd) VALUES (8102, 23, '20130101', '20131231')",
                "INSERT INTO TORDEREL.u_anl_Kontenvorbelegungen (MdtId, Bereich, WjId, KontoNr, AfaBegNeu) VALUES (8102, 30, 23, 420, 'NKF')");
            ((MessageManager)root.Services.Get<IMessageManager>(true)).Answer = message => MessageResult.OK;
            IAnlagManager manager = root.Services.Get<IAnlagManager>(true);

            using (var other = root.Services.Get<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IConnectFactoryManager>(true).CreateBusinessObject(db.Context(8102)))
            {
                other.Bestandsdienste.MdtExclSperren(8102);
                try
                {
                    Assert.True(manager.CheckOpenAnlagBestand(db.Context(8102)));
                    // Nothing converted, so no marker: the conversion is still to come.
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 8102")));
                    Assert.Equal("NKF", db.Scalar("SELECT AfaBegNeu FROM TORDEREL.u_anl_Kontenvorbelegungen WHERE MdtId = 8102"));
                }
                finally
                {
                    other.Bestandsdienste.MdtExclSperreAufheben(8102);
                }
            }

            Assert.True(manager.CheckOpenAnlagBestand(db.Context(8102)));
            Assert.Equal("PRT", db.Scalar("SELECT AfaBegNeu FROM TORDEREL.u_anl_Kontenvorbelegungen WHERE MdtId = 8102"));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TORDEREL.u_anl_FehlerMdt WHERE MdtId = 8102 AND Attribut = 916")));
        }

        [Fact]
        public void Dokorg_ListsAndOpensTheDocumentsOfTheStoresFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "antest-dms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Kaufvertrag.txt"), "Kaufvertrag Drehbank");
            File.WriteAllText(Path.Combine(folder, "Rechnung.txt"), "Rechnung 4711");
            Environment.SetEnvironmentVariable("TORDEREL_DMS_DIR", folder);
            TextWriter console = Console.Out;
            var shown = new StringWriter();
            try
            {
                IDokorgService service = root.Services.Get<IDokorgService>(true);

                Assert.True(service.IsAvailable().Value);
                Assert.Equal(new Dictionary<string, string> { { "Kaufvertrag.txt", "Kaufvertrag" }, { "Rechnung.txt", "Rechnung" } }, service.OpenDialogSelectDocuments().Value);
                Console.SetOut(shown);
                service.OpenDocument("Rechnung.txt");
                service.OpenDocument("Fehlt.txt");
                Console.SetOut(console);
                Assert.Equal("Rechnung 4711", shown.ToString().Trim());

                Environment.SetEnvironmentVariable("TORDEREL_DMS_DIR", folder + "-fehlt");
                Assert.False(service.IsAvailable().Value);
            }
            finally
            {
                Console.SetOut(console);
                Environment.SetEnvironmentVariable("TORDEREL_DMS_DIR", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnlagKontenFilter_SelectsTheClientsCurrentAccountRangesOfTheAssetScheduleFunction()
        {
            db.Execute(
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, HFNr) VALUES (9161, 20230101, 'I', 400, 499, 1, 40000)",
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, HFNr) VALUES (9161, 20230101, 'I', 800, 899, 1, 1234)",
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, DelVersion, HFNr) VALUES (9161, 20230101, 'I', 600, 699, 1, 5, 40000)",
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, HFNr) VALUES (9162, 20230101, 'I', 500, 599, 1, 40000)");
            Context context = db.Context(9161);

            IExtendedSelectStatement statement = new AnlagKontenFilter().BuildStatement(context, root.Services.Get<IExtendedSqlStatementService>(true), null, "KontoNr");

            var ranges = new List<string>();
            using (IDataReader reader = root.Services.Get<IDataAccessService>(true).ExecuteReader(context.DatabaseInfo, statement))
            {
                while (reader.Read())
                {
                    ranges.Add(reader["KtoVon"] + "-" + reader["KtoBis"]);
                }
            }
            Assert.Equal(new[] { "400-499" }, ranges);
        }
    }
}
