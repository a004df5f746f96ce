// AN9: AnlagManager (part 011) as the host joins it registers a work-item lock as an access permit of the
// client and releases it again, and closes the other registered work items.
using System.IO;
using System.Threading.Tasks;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Anlag
{
    public class AnlagManagerLockTests
    {
        public AnlagManagerLockTests()
        {
            Torderel.Host.Program.LoadParts(Path.GetDirectoryName(typeof(AnlagManagerLockTests).Assembly.Location));
        }

        [Fact]
        public void WorkItemLock_IsHeldForTheClientUntilReleased()
        {
            var context = new Context(new DatabaseInfo(@"T:\Anlag\Locks", null), 7, 1001, 200, 20230101);
            IAnlagManager manager = WorkItem.CreateRootWorkItem().Services.Get<IAnlagManager>(true);
            IAnlagManager other = WorkItem.CreateRootWorkItem().Services.Get<IAnlagManager>(true);

            manager.CreateWorkItemLock(context, eAnlagWorkItemLock.InventareBerechnen);
            try
            {
                // Held here, and by this client for every other manager; another client is not affected.
                Assert.Throws<AccessPermitException>(() => manager.CreateWorkItemLock(context, eAnlagWorkItemLock.InventareBerechnen));
                Assert.Throws<AccessPermitException>(() => other.CreateWorkItemLock(context, eAnlagWorkItemLock.InventareBerechnen));
                var otherClient = new Context(context.DatabaseInfo, 8, 1001, 201, 20230101);
                other.CreateWorkItemLock(otherClient, eAnlagWorkItemLock.InventareBerechnen);
                other.ReleaseWorkItemLock(eAnlagWorkItemLock.InventareBerechnen);
            }
            finally
            {
                manager.ReleaseWorkItemLock(eAnlagWorkItemLock.InventareBerechnen);
            }

            other.CreateWorkItemLock(context, eAnlagWorkItemLock.InventareBerechnen);
            other.ReleaseWorkItemLock(eAnlagWorkItemLock.InventareBerechnen);
        }

        private class OpenItem : WorkItemBase, IAnlagWorkItem
        {
            public string DisplayText { get { return "Inventar"; } }

            public bool SaveClose()
            {
                Terminate();
                return true;
            }
        }

        [Fact]
        public void CloseAllOhneInvAuswahl_ClosesTheOtherItemsAndReturnsWithTheSenderStillOpen()
        {
            WorkItem root = WorkItem.CreateRootWorkItem();
            IAnlagManager manager = root.Services.Get<IAnlagManager>(true);
            OpenItem sender = root.WorkItems.AddNew<OpenItem>();
            OpenItem other = root.WorkItems.AddNew<OpenItem>();
            manager.Register(sender);
            manager.Register(other);
            manager.CloseViews = true;

            // On a thread of its own, so that a loop that never ends fails the test instead of hanging the run.
            Task<bool> close = Task.Run(() => manager.CloseAllOhneInvAuswahl(sender));
            Assert.True(close.Wait(10000), "CloseAllOhneInvAuswahl did not return");
            Assert.True(close.Result);
            Assert.Equal(WorkItemStatus.Terminated, other.Status);
            Assert.NotEqual(WorkItemStatus.Terminated, sender.Status);
        }
    }
}
