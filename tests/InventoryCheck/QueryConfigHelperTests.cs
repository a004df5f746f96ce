// The check configuration shipped beside the program, loaded as MainForm loads it.
using System;
using System.IO;
using System.Linq;
using Torderel.Irw.InventoryCheck.ConfigSpt;
using Torderel.Irw.InventoryCheck.Interfaces;
using Xunit;

namespace Torderel.Tests.InventoryCheck
{
    public class QueryConfigHelperTests
    {
        /// <summary>
        /// The path is resolved against the run's base directory, so this test passes only when the
        /// XML sits in the output folder beside the test assembly.
        /// </summary>
        private static readonly string ShippedConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "Torderel.Irw.InventoryCheck.QueryStatusConfiguration.xml");

        [Fact]
        public void ShippedConfiguration_NamesEveryCheckClass_AndEachLoads()
        {
            var helper = new QueryConfigHelper(ShippedConfig);
            helper.LoadConfig();

            Assert.Null(helper.LastError);
            // The shipped file holds nine entries, so adding or removing a check in the XML means
            // changing this count.
            Assert.Equal(9, helper.QueryStatusConfiguration.Count);
            foreach (QueryStatusConfigurationItem item in helper.QueryStatusConfiguration)
            {
                IQueryStatus check = helper.LoadQueryStatusObj(item);
                // LastError is the failure message, so a class that does not load shows why.
                Assert.True(check != null, helper.LastError);
                // The created object's full type name must equal ImplClassName exactly, so a name
                // that resolves to some other class fails here.
                Assert.Equal(item.ImplClassName, check.GetType().FullName);
            }
            Assert.Equal(QueryStatusConfigurationItem.DISPLAY_TYPE_DROPDOWN_NO_CONTEXT,
                helper.QueryStatusConfiguration.Single(i => i.QueryName == "RunApplication").DisplayType);
        }

        [Fact]
        public void Failures_GiveNoCheck_AndSayWhyInLastError()
        {
            // A fresh GUID under the temp folder names a file that does not exist, so LoadConfig
            // must leave the list empty and set LastError rather than throw.
            var missing = new QueryConfigHelper(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml"));
            missing.LoadConfig();
            Assert.Empty(missing.QueryStatusConfiguration);
            Assert.NotNull(missing.LastError);

            // LoadConfig is not called: LoadQueryStatusObj is tried only on the hand-built items
            // below.
            var helper = new QueryConfigHelper(ShippedConfig);
            var unknownClass = new QueryStatusConfigurationItem
            {
                ModuleName = "Torderel.Irw.InventoryCheck.BestandsaufbauImpl.dll",
                ImplClassName = "Torderel.Irw.InventoryCheck.BestandsaufbauImpl.NoSuchCheck"
            };
            Assert.Null(helper.LoadQueryStatusObj(unknownClass));
            // The error text must name the class that could not be found.
            Assert.Contains("NoSuchCheck", helper.LastError);

            // This type exists and loads but does not implement IQueryStatus, so the load must be
            // refused and the error must name the interface.
            var notACheck = new QueryStatusConfigurationItem
            {
                ModuleName = "Torderel.Irw.InventoryCheck.ConfigSpt.dll",
                ImplClassName = typeof(QueryStatusConfigurationItem).FullName
            };
            Assert.Null(helper.LoadQueryStatusObj(notACheck));
            Assert.Contains("IQueryStatus", helper.LastError);
        }
    }
}
