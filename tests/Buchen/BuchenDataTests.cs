// BU5 booking data: a batch converted to the data-object set the data services write (one list per booking table), through
// BuchenContainerService as the host builds it; a batch whose voucher lacks its split records gives no set. BU6 the
// session cache of the booking services: a batch's facts read once from the booking table (client 9153) per client.
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Xunit;

namespace Torderel.Tests.Buchen
{
    // The Buchen tests share the host's services and booking tables: one at a time.
    [Collection("Buchen")]
    public class BuchenDataTests
    {
        /// <summary>
        /// Loads the parts and then creates a new root, so the container service comes from a root
        /// built with them.
        /// </summary>
        private static IBuchenContainerService ContainerService()
        {
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenDataTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem().Services.Get<IBuchenContainerService>(true);
        }

        [Fact]
        public void ConvertToExtendedDataObjectSet_PutsTheVouchersAndRecordsOfABatchIntoTheirLists_AndRefusesAVoucherWithoutSplitRecords()
        {
            IBuchenContainerService service = ContainerService();
            // Batch 8 with two vouchers, which become Belegidentifikator 1 and 2 in string order.
            var batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("8|1000/8400/119.00/S/20230115|1200/8400/50.00/H/20230201");

            ExtendedDataObjectSet set = service.ConvertToExtendedDataObjectSet(batch).Value;

            // The set is keyed by list name, one list per booking table. "Beleg" holds the
            // vouchers and "Belegsatz" their records.
            IBeleg[] belege = ((IBelegList)set.DataObjectLists["Beleg"]).Cast<IBeleg>().ToArray();
            Assert.Equal(new[] { 1, 2 }, belege.Select(b => b.Belegidentifikator));
            // Every voucher takes the batch number that leads the string, here 8.
            Assert.All(belege, b => Assert.Equal(8, b.Stapelidentifikator));
            IBelegsatz[] saetze = ((IBelegsatzList)set.DataObjectLists["Belegsatz"]).Cast<IBelegsatz>().ToArray();
            // The records keep string order: 119.00 debit ('S') for voucher 1, 50.00 credit ('H')
            // for voucher 2.
            Assert.Equal(new[] { 119.00m, 50.00m }, saetze.Select(s => s.Umsatz));
            Assert.Equal(new[] { 'S', 'H' }, saetze.Select(s => s.SollHabenKennz));

            // Taking the split records from voucher 2 alone makes the whole conversion give no
            // set, not a set with voucher 1 only.
            batch.belege[1].splittsaetze = null;
            Assert.Null(service.ConvertToExtendedDataObjectSet(batch).Value);
        }

        [Fact]
        public void GetStapelinfo_ReadsABatchOncePerClient_AndGivesNoneForBatchZero()
        {
            // Batch 31 of client 9153, for the period 1 to 31 March 2023 and fiscal month 3.
            BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9153; INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, PeriodeVon, PeriodeBis, WjMonat, Buchungstyp) VALUES (9153, 20230101, 31, '20230301', '20230331', 3, 1)");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenDataTests).Assembly.Location));
            // The cache comes from a root built after the row was inserted.
            IBuchenDataCachingService cache = WorkItem.CreateRootWorkItem().Services.Get<IBuchenDataCachingService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20230101);

            // The first read takes the batch's facts from the table.
            StapelInfo info = cache.GetStapelinfo(context, 31).Value;
            Assert.Equal(new System.DateTime(2023, 3, 1), info.PeriodeVon);
            Assert.Equal((short)3, info.WjMonat);

            // The row is deleted, so any later answer for batch 31 can only come from the cache.
            BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_irw_Stapel WHERE MdtId = 9153");
            // Assert.Same proves the second read returns the very object cached by the first, not
            // a new read.
            Assert.Same(info, cache.GetStapelinfo(context, 31).Value);
            // Client 9154, for whom no row was inserted, gets nothing: the cached entry of client
            // 9153 is not shared across clients.
            Assert.Null(cache.GetStapelinfo(new Context(context.DatabaseInfo, 9154, 1001, 201, 20230101), 31).Value);
            // Batch 0 gives no facts.
            Assert.Null(cache.GetStapelinfo(context, 0).Value);
        }

        [Fact]
        public void AccountFacts_ComeFromTheClientsOpenItemFunctionRows()
        {
            // Account 1200 has OPOS function 0 and currency USD. Account 1400 has function 1 and
            // no currency.
            BuchenJobTests.ExecuteIrw("DELETE FROM TORDEREL.u_irw_KontoOPOSFunktion WHERE MdtId = 9153; INSERT INTO TORDEREL.u_irw_KontoOPOSFunktion (MdtId, WJ, KontoNr, OPOSFunktion, Waehrung) VALUES (9153, 20230101, 1200, 0, 'USD'), (9153, 20230101, 1400, 1, NULL)");
            Program.LoadParts(Path.GetDirectoryName(typeof(BuchenDataTests).Assembly.Location));
            IBuchenDataCachingService cache = WorkItem.CreateRootWorkItem().Services.Get<IBuchenDataCachingService>(true);
            var context = new Context(new DatabaseInfo(Path.GetTempPath(), null), 9153, 1001, 200, 20230101);

            // The currency code comes straight from the row of account 1200.
            Assert.Equal("USD", cache.GetFremdwKontoWkz(context, 1200).Value);
            // Account 1400's row carries no currency, so it is no foreign-currency account.
            Assert.False(cache.IsFremdwKonto(context, 1400).Value);
            // Function 1 makes account 1400 an open-item account; function 0 does not do so for
            // 1200.
            Assert.True(cache.IsOpossachkonto(context, 1400).Value);
            Assert.False(cache.IsOpossachkonto(context, 1200).Value);
        }
    }
}
