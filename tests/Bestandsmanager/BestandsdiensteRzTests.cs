// Test of the Bestandsmanager's (part 005) BM9 read of the years the data centre holds for a client
// (ReadOrdnungsbegriffCollectionRz), on rows of the test client 9452/1 in the database IRW.
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Bestandsmanager
{
    public class BestandsdiensteRzTests
    {
        [Fact]
        public void BM9_YearsHeldInTheDataCentreGiveTheirTypedEntries()
        {
            // 2023 and 2024 held in the data centre (DatenhaltungImRZ 1) with Fibu and cost years, no asset year; 2024 under two master-data rows
            BestandsmanagerJobTests.Irw("INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr) VALUES (9452, 9452, 1)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, DatenhaltungImRZ, FibuWJ, AnlagWJ, KostWJ, VersionInfo)"
                    + " VALUES (9452, 9452, 1, 20230101, 'Gans AG', 1, 1, 0, 1, '0200A'), (9452, 9452, 1, 20240101, 'Gans AG', 1, 1, 0, 1, '0200A')",
                "INSERT INTO TORDEREL.u_irw_AllgemeineMdtDaten (MdtId, DatumVon, DatumBis, InsVersion) VALUES (9452, 20230101, 20231231, 1), (9452, 20231201, 20240630, 1), (9452, 20240101, 20241231, 1)");
            try
            {
                typeof(BestandsdiensteService).ToString();
                var dienste = (BestandsdiensteService)WorkItem.CreateRootWorkItem().Services.Get<IBestandsdiensteService>(true);

                OrdnungsbegriffCollection obs = dienste.ReadOrdnungsbegriffCollectionRz(new DatabaseInfo("/tmp/torderel-bm9rz", null), 9452, 1, 2023).Value;

                Assert.Equal(new[] { "20230101-20231231 380", "20230101-20231231 340", "20230101-20231231 300",
                    "20240101-20241231 380", "20240101-20241231 340", "20240101-20241231 300", "0-0 300" }, obs.Select(ob => ob.WjVon + "-" + ob.WjBis + " " + ob.Typ));
            }
            finally
            {
                BestandsmanagerJobTests.Irw("DELETE FROM TORDEREL.v_irw_VerwaltI WHERE MdtId = 9452", "DELETE FROM TORDEREL.u_irw_AllgemeineMdtDaten WHERE MdtId = 9452",
                    "DELETE FROM TORDEREL.u_dzs_MdtIdTab WHERE MdtId = 9452");
            }
        }
    }
}
