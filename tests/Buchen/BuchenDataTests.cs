// BU5 booking data: a batch converted to the data-object set the data services write (one list per booking table), through
// BuchenContainerService as the host builds it; a batch whose voucher lacks its split records gives no set.
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Xunit;

namespace Torderel.Tests.Buchen
{
    public class BuchenDataTests
    {
        private static IBuchenContainerService ContainerService()
        {
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenDataTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem().Services.Get<IBuchenContainerService>(true);
        }

        [Fact]
        public void ConvertToExtendedDataObjectSet_PutsTheVouchersAndRecordsOfABatchIntoTheirLists_AndRefusesAVoucherWithoutSplitRecords()
        {
            IBuchenContainerService service = ContainerService();
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("8|1000/8400/119.00/S/20230115|1200/8400/50.00/H/20230201");

            ExtendedDataObjectSet set = service.ConvertToExtendedDataObjectSet(batch).Value;

            IBeleg[] belege = set.DataObjectLists.OfType<IBelegList>().Single().Cast<IBeleg>().ToArray();
            Assert.Equal(new[] { 1, 2 }, belege.Select(b => b.Belegidentifikator));
            Assert.All(belege, b => Assert.Equal(8, b.Stapelidentifikator));
            IBelegsatz[] saetze = set.DataObjectLists.OfType<IBelegsatzList>().Single().Cast<IBelegsatz>().ToArray();
            Assert.Equal(new[] { 119.00m, 50.00m }, saetze.Select(s => s.Umsatz));
            Assert.Equal(new[] { 'S', 'H' }, saetze.Select(s => s.SollHabenKennz));

            batch.belege[1].splittsaetze = null;
            Assert.Null(service.ConvertToExtendedDataObjectSet(batch).Value);
        }
    }
}
