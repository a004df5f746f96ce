// The booking data lists as the Buchen services write them back: a row read from the database and changed is updated in
// place (a standard extension's cost disposition written a second time), not inserted again (client 9156).
using System.Collections.Generic;
using System.IO;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// Shares the Buchen collection with the other booking tests, so xUnit never runs them in
    /// parallel against the same tables and host services.
    /// </summary>
    [Collection("Buchen")]
    public class BuchenListenTests
    {
        [Fact]
        public void KostDispoinfos_WrittenAgain_UpdateTheLinesStandardExtension()
        {
            // Clears client 9156's extensions, then seeds one movement extension whose key matches
            // the parameters below, so the first write has a line to attach its disposition to.
            BuchenJobTests.ExecuteIrw(
                "DELETE FROM TORDEREL.u_irw_StandardErweiterung WHERE MdtId = 9156",
                "DELETE FROM TORDEREL.u_irw_KontobewegErweiterung WHERE MdtId = 9156",
                "INSERT INTO TORDEREL.u_irw_KontobewegErweiterung (MdtId, WJ, Stapelidentifikator, Belegidentifikator, Splittsatzzaehler, Folgebuchungszaehler, Kontorolle, Kontobewegungstyp, Erweiterungszaehler) VALUES (9156, 20230101, 9156, 1, 1, 0, 1, 1, 1)");
            WorkItem root = BuchenJobTests.Root();
            IBelegerweiterungsdatenService service = root.Services.Get<IBelegerweiterungsdatenService>(true);
            // Client 9156 with the temp directory as data path.
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9156, 1001, 200, 20230101);
            System.Func<int, StandarderweiterungsParams> dispo = nummer => new StandarderweiterungsParams { Stapelidentifikator = 9156, Belegidentifikator = 1, Splittsatzzaehler = 1, Kontorolle = 1, Kontobewegungstyp = 1, Erweiterungszaehler = 1, ExistDispoInfo1 = true, Disponummer1 = nummer, Dispoart1 = 1 };

            service.InsertKostDispoinfos(context, dispo(31));
            // Written a second time with number 35 for the same line, the existing row must be
            // updated instead of a second one inserted.
            service.InsertKostDispoinfos(context, dispo(35));

            List<string> written = root.Services.Get<IBuchenKostService>(true).GetDispositionen(context, new BelegKeyList { new BelegKey(9156, 1) }).Value[1];
            // A single entry, 35, proves the second write replaced 31 rather than adding beside
            // it.
            Assert.Equal(new[] { "35" }, written);
        }
    }
}
