// The Buchen/Fibu jobs that run here (parts 006 and 012), through the parts' own services as the host builds them
// from the part assemblies: BU8 posting-key general reversal, BU7 error-list analysis, BU1 batch check.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Host;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    // The Buchen tests share the host's services and booking tables: one at a time.
    [Collection("Buchen")]
    public class BuchenJobTests
    {
        /// <summary>
        /// Loads the part assemblies found in the test assembly's own directory into the host
        /// before creating the root work item, so every service resolved from it is built as the
        /// host builds it; each test calls this again for a fresh root.
        /// </summary>
        internal static WorkItem Root()
        {
            Torderel.Host.Program.LoadParts(Path.GetDirectoryName(typeof(BuchenJobTests).Assembly.Location));
            return WorkItem.CreateRootWorkItem();
        }

        /// <summary>
        /// Runs the statements in the given order on one connection opened from the "Irw"
        /// connection string, with no transaction: a failing statement throws, earlier statements
        /// stay applied and later ones are not run.
        /// </summary>
        internal static void ExecuteIrw(params string[] statements)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                foreach (string sql in statements)
                {
                    new SqlCommand(sql, connection).ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Shared context with the temp directory as data path, client 0 and fiscal year 20230101.
        /// </summary>
        internal static Context Context()
        {
            return new Context(new DatabaseInfo(Path.GetTempPath(), "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}"), 0, 1001, 200, 20230101);
        }

        /// <summary>
        /// Adds a result to the collection carrying its severity, and its batch only when one is
        /// given, the two values the error analysis sorts and filters by.
        /// </summary>
        private static IValidationResult Result(IValidationResultCollection results, string messageId, BuchenSeverity severity, int? stapelId)
        {
            IValidationResult result = results.CreateNewValidationResult(messageId);
            result.AdditionalValues[ValidationResultConstants.Severity] = severity;
            if (stapelId.HasValue)
            {
                result.AdditionalValues[ValidationResultConstants.Stapelidentifikator] = stapelId.Value;
            }
            results.Add(result);
            return result;
        }

        [Fact]
        public void EveryServiceOfThePart_IsBuiltByTheHostWithItsDependencies()
        {
            WorkItem root = Root();
            // Failures are collected rather than asserted one by one, so a single run names every
            // service that cannot be built.
            var failed = new System.Collections.Generic.List<string>();
            // Every type in the assembly of CheckService that carries a ServiceAttribute is
            // resolved under the interface it registers as.
            foreach (Type type in typeof(Torderel.Irw.BusinessComponents.Buchen.Common.Business.CheckService).Assembly.GetTypes())
            {
                foreach (Torderel.Framework.PlugInModel.ServiceAttribute service in type.GetCustomAttributes(typeof(Torderel.Framework.PlugInModel.ServiceAttribute), false))
                {
                    try
                    {
                        Assert.IsAssignableFrom(type, root.Services.Get(service.RegisterAs, true));
                    }
                    catch (Exception ex)
                    {
                        // The innermost exception is recorded because its message names the actual
                        // cause rather than a wrapping exception.
                        failed.Add(type.Name + ": " + ex.GetBaseException().Message);
                    }
                }
            }
            Assert.Empty(failed);
        }

        [Fact]
        public void BUSchluessel_SetsAndClearsTheGeneralReversalByTheTensDigit_AndLeavesKeysFrom100Alone()
        {
            IBUSchluesselService service = Root().Services.Get<IBUSchluesselService>(true);
            Context context = Context();
            Func<short, BUSchluesselParams> key = k => new BUSchluesselParams { BuSchluessel = k };

            // Setting the reversal puts 2 in the tens digit: key 3 becomes 23.
            Assert.Equal((short)23, service.SetGeneralumkehr(context, key(3)).Value);
            Assert.True(service.IsGeneralumkehr(context, key(23)).Value);
            Assert.False(service.IsGeneralumkehr(context, key(3)).Value);
            Assert.Equal((short)3, service.ClrGeneralumkehr(context, key(23)).Value);
            // Change toggles the flag, so on 23, which has it set, the result is the same as
            // clearing it.
            Assert.Equal((short)3, service.ChangeGeneralumkehr(context, key(23)).Value);
            // Keys of 100 and above come back unchanged: 150 stays 150.
            Assert.Equal((short)150, service.SetGeneralumkehr(context, key(150)).Value);
        }

        [Fact]
        public void ErrorAnalysis_SortsTheResultsOfTheBatchBySeverity_AndSkipsOtherBatches()
        {
            IBuchenErrorContainerAnalysisService service = Root().Services.Get<IBuchenErrorContainerAnalysisService>(true);
            var results = new ValidationResultCollection();
            // Two results belong to batch 7 and one to batch 8, so the analysis of batch 7 must
            // leave the third out.
            Result(results, "10032", BuchenSeverity.FachFehler, 7);
            Result(results, "10033", BuchenSeverity.FachHinweis, 7);
            Result(results, "10034", BuchenSeverity.FachFehler, 8);

            IBuchenErrorContainerAnalysisResult analysis = service.AnalyseSingle(results, new BuchenErrorContainerAnalysisParams { Stapelidentifikator = 7, CreateMessageCollections = true }).Value;

            Assert.True(analysis.ContainsFachFehler);
            Assert.True(analysis.ContainsFachHinweis);
            Assert.False(analysis.ContainsTechFehler);
            // Only 10032 counts as a batch-7 error; 10034 has the same severity but belongs to
            // batch 8.
            Assert.Equal("10032", Assert.Single(analysis.FachFehlerCollection).MessageId);
            Assert.Equal("10033", Assert.Single(analysis.FachHinweisCollection).MessageId);
        }

        [Fact]
        public void CheckBelege_ChecksABuiltBatchThroughThePlugInsOfTheMachineType_AndMarksItsVouchersChecked()
        {
            ICheckService service = Root().Services.Get<ICheckService>(true);
            // The batch is built from text by the converter; the assertions below expect two
            // vouchers in it.
            TransferStapel batch = (TransferStapel)new TransferStapelConverter().ConvertFrom("7|1000/8400/119.00|1200/8400/50.00/H");

            ServiceResultValueErrorContainerBase<Checkergebnis> result = service.CheckBelege(Context(), new BuchenParameter { BuchMaschineTyp = BuchungsmaschineTyp.Nop }, batch);

            Assert.Empty(result.ErrorContainer);
            Assert.NotNull(result.Value.OutTransferStapel);
            Assert.Equal(2, result.Value.InpTransferStapel.belege.Count);
            // After the check each input voucher must have check status 1.
            Assert.All(result.Value.InpTransferStapel.belege, b => Assert.Equal(1, (int)b.beleg.Belegpruefstatus));
        }

        [Fact]
        public void CheckServiceList_PicksThePlugInsOfTheMachineType_AndRejectsATypeWithNone()
        {
            // The keys are compared in order, so the order in which the plug-ins are listed for a
            // machine type is part of what is checked.
            Assert.Equal(new[] { "Fibu", "Opos", "Luf", "Wkb" }, new Torderel.Irw.BusinessComponents.Buchen.Common.Business.CheckServiceList(BuchungsmaschineTyp.WechselkursBuchung).Keys);
            Assert.Equal(new[] { "Opos" }, new Torderel.Irw.BusinessComponents.Buchen.Common.Business.CheckServiceList(BuchungsmaschineTyp.Bezahlung).Keys);
            // A machine type with no check plug-ins is rejected when the list is constructed.
            Assert.Throws<BuchenException>(() => new Torderel.Irw.BusinessComponents.Buchen.Common.Business.CheckServiceList(BuchungsmaschineTyp.BumaStandardbuchen));
        }
    }
}
