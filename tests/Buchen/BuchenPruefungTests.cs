// Buchen/Fibu checks of part 012 through its services as the host builds them: BU13 VAT-id check (UstidService over the
// COM booking module), BU15 municipal add-on (TorderelKommunalManager over the add-on's services, the address add-on's too).
using System;
using System.IO;
using Torderel.ConfigDB;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Buchen
{
    /// <summary>
    /// Checks the VAT-id service and the municipal add-on manager as the root work item's services
    /// supply them, with the context from BuchenJobTests. The VAT-id theory expects an empty error
    /// container when the id fits its country, and otherwise exactly one warning carrying the
    /// expected message id. Both manager facts first swap the booking config-DB manager's database
    /// for one of the nested fakes. The fake's GetComponent then decides which add-on components
    /// count as installed, so the swap has to come before any call to the manager.
    /// </summary>
    [Collection("Buchen")]
    public class BuchenPruefungTests
    {
        /// <summary>
        /// Each row is country, digits and expected message id; null means no result at all. For
        /// example, eight digits for DE give 10531, and the code XX with nine digits gives 10530.
        /// </summary>
        [Theory]
        [InlineData("DE", "123456789", null)]
        [InlineData("AT", "U12345678", null)]
        [InlineData("DE", "12345678", "10531")]
        [InlineData("XX", "123456789", "10530")]
        public void CheckUstid_GivesAWarningWithTheModulesMessageNumber_WhenTheIdDoesNotFitItsCountry(string land, string ziffern, string messageId)
        {
            IUstidService service = BuchenJobTests.Root().Services.Get<IUstidService>(true);

            // Only the error container is checked; the value the call returns is left alone.
            IValidationResultCollection results = service.CheckUstid(BuchenJobTests.Context(), new UstidParams { EuLand = land, UstidZiffern = ziffern }).ErrorContainer;

            if (messageId == null)
            {
                // A fitting id must produce nothing, not even an informational entry.
                Assert.Empty(results);
                return;
            }
            // Assert.Single fails on zero or several results and otherwise returns the one entry
            // for the checks below.
            IValidationResult result = Assert.Single(results);
            Assert.Equal(messageId, result.MessageId);
            // The severity is not a property of the result; it is read from AdditionalValues under
            // the Severity key and compared as a boxed BuchenSeverity.
            Assert.Equal(BuchenSeverity.Warning, result.AdditionalValues[ValidationResultConstants.Severity]);
        }

        [Fact]
        public void KommunalManager_UsesTheAddOnOnlyWhenItsComponentIsInstalled_AndReportsAnOrderNumberTheAddOnDoesNotKnow()
        {
            WorkItem root = BuchenJobTests.Root();
            Context context = BuchenJobTests.Context();
            ITorderelKommunalManager manager = root.Services.Get<ITorderelKommunalManager>(true);
            // The database is replaced on the shared config-DB manager, so the manager fetched
            // above sees it on its next call; the interface is named in full to select the
            // Common.Buchen one.
            root.Services.Get<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IConfigDBManager>(true).ConfigDB = new MunicipalAddOnInstalled();

            // MunicipalAddOnInstalled answers only AK001003 and throws for AK001000, so Default
            // counts as relevant and Lva does not.
            Assert.True(manager.IsTorderelKommunalRelevant(context, TorderelKommunalApp.Default).Value);
            Assert.False(manager.IsTorderelKommunalRelevant(context, TorderelKommunalApp.Lva).Value);
            // With the add-on present and no data category readable, the configuration check still
            // reports nothing.
            Assert.Empty(manager.CheckConfiguration(context, TorderelKommunalApp.Default).ErrorContainer);
            // the post-processing's reconciliation of given batches (MittelbewirtschaftungAbgleichen) starts on the add-on
            Assert.True(manager.StartAbgleichData(context, new BuchenParameter { BuchMBBelegmenge = MbBelegmenge.Stapel }, new System.Collections.Generic.List<int> { 70 }));

            // Order number 5 is unknown to the add-on; only the end of the message id is fixed, so
            // any prefix passes.
            IValidationResult unknown = Assert.Single(manager.Confirm(context, new[] { 5 }).ErrorContainer);
            Assert.EndsWith("4001", unknown.MessageId);
            Assert.Equal(BuchenSeverity.Error, unknown.AdditionalValues[ValidationResultConstants.Severity]);
        }

        [Fact]
        public void KommunalManager_AsksTheLvaAddOnWhetherAddressAccountsMayGo_AndTracesTheAddOnsFailureOnAMissingRequest()
        {
            WorkItem root = BuchenJobTests.Root();
            Context context = BuchenJobTests.Context();
            ITorderelKommunalManager manager = root.Services.Get<ITorderelKommunalManager>(true);
            // LvaAddOnInstalled accepts AK001000 as well as AK001003, which makes the Lva side
            // available here.
            root.Services.Get<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IConfigDBManager>(true).ConfigDB = new LvaAddOnInstalled();

            // A CanDelete request for account 70000 is answered with true.
            Assert.True(manager.NotifyAdressatHasChanged(context, new TorderelKommunalAdressSyncParams
                { Mode = TorderelKommunalAdressSyncMode.CanDelete, DeleteKonten = new System.Collections.Generic.List<int> { 70000 } }).Value);
            // A null request does not throw; the manager answers false.
            Assert.False(manager.NotifyAdressatHasChanged(context, null).Value);
        }

        /// <summary>A machine with the address add-on (AK001000) installed too.</summary>
        public class LvaAddOnInstalled : MunicipalAddOnInstalled, IConfigDB
        {
            /// <summary>
            /// new hides the base method, and listing IConfigDB again re-maps the interface, so
            /// calls made through IConfigDB reach this method, while calls through a
            /// MunicipalAddOnInstalled variable still reach the base.
            /// </summary>
            public new IConfigComponent GetComponent(string componentId)
            {
                // For example, "AK001000" returns this fake, "AK001003" goes to the base, which
                // returns it too, and any other id makes the base throw.
                return componentId == "AK001000" ? this : base.GetComponent(componentId);
            }
        }

        /// <summary>The configuration database of a machine with the municipal booking add-on (AK001003) installed.</summary>
        public class MunicipalAddOnInstalled : IConfigDB, IConfigComponent
        {
            public IConfigComponent GetComponent(string componentId)
            {
                // A thrown ConfigDBException is the fake's way of saying that a component is
                // absent; no null is ever returned.
                if (componentId != "AK001003")
                {
                    throw new ConfigDBException("Komponente " + componentId + " ist nicht installiert");
                }
                return this;
            }

            /// <summary>
            /// Every category lookup throws, so no configuration category exists on this machine.
            /// </summary>
            public IConfigDataCategory GetDataCategory(string categoryName)
            {
                throw new ConfigDBException("Kategorie " + categoryName + " ist nicht vorhanden");
            }

            /// <summary>
            /// Auto-property with no logic; nothing in these tests sets or reads it.
            /// </summary>
            public dynamic Product { get; set; }

            /// <summary>
            /// The local configuration path is the system temp folder, which exists on any test
            /// machine.
            /// </summary>
            public string ConfigPathLocal
            {
                get { return Path.GetTempPath(); }
            }
        }
    }
}
