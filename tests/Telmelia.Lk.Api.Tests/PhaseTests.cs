/*
 * Exercises a phase through the client API against a shared service host. Each test gets a new
 * project in the first project center and a new phase inside it, so elevations made by one test
 * never show up in another. Most tests pair a Can... query with the matching action. They check
 * that allowed operations report CanExecute and show their effect, and that unknown keys or
 * invalid targets are refused. NewProject and Create are internal static so ProjectTests can build
 * the same objects. The event tests rely on the fixture's synchronization setting and wait for
 * events before asserting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    /// <summary>
    /// xUnit shares one fixture across the class but creates a new instance for every test, so the
    /// login scope is shared while the project and phase below are new each time.
    /// </summary>
    public class PhaseTests : IClassFixture<ServiceHostFixture>
    {
        private readonly ILoginScope loginScope;
        private readonly IProject project;
        private readonly IPhase phase;

        public PhaseTests(ServiceHostFixture fixture)
        {
            this.loginScope = fixture.LoginScope;
            this.project = NewProject(this.loginScope);
            // CreateChild with no settings returns an info, and GetChild opens that info as a core
            // object; the same create-then-open pattern is used at every level.
            this.phase = this.project.GetChild(this.project.CreateChild().CoreInfo).CoreObject;
        }

        /// <summary>
        /// Always uses the first project center the login scope lists, and creates an unnamed
        /// project in it.
        /// </summary>
        internal static IProject NewProject(ILoginScope loginScope)
        {
            IProjectCenter projectCenter = loginScope.GetProjectCenter(loginScope.ProjectCenterInfos[0]).CoreObject;
            return projectCenter.GetChild(projectCenter.CreateChild().CoreInfo).CoreObject;
        }

        /// <summary>
        /// Creates an elevation whose only setting is its name, and returns the info rather than
        /// the opened elevation.
        /// </summary>
        internal static IElevationInfo Create(IPhase phase, string name) => phase.CreateChild(new Dictionary<string, object> { { WellKnownEditKeys.Elevation.Name, name } }).CoreInfo;

        /// <summary>
        /// Reads names in the phase's current ChildrenInfos order, which is what the sort and
        /// reorder assertions compare against.
        /// </summary>
        private IEnumerable<string> Names() => this.phase.ChildrenInfos.Select(x => x.Name);

        [Fact]
        public void PhaseIsEdited()
        {
            Assert.True(this.phase.CanEdit(WellKnownEditKeys.Phase.Name, "Ground floor").CanExecute);
            // Edit returns the updated info, so the new name is visible without a refresh.
            Assert.Equal("Ground floor", this.phase.Edit(WellKnownEditKeys.Phase.Name, "Ground floor").CoreInfo.Name);
            Assert.False(this.phase.CanEdit("NO_SUCH_KEY", 1).CanExecute);
        }

        [Fact]
        public void ElevationIsCreatedOpenedDeletedAndRestored()
        {
            Assert.True(this.phase.CanCreateChild(new Dictionary<string, object> { { WellKnownEditKeys.Elevation.Name, "W1" } }).CanExecute);
            // The new elevation must be reachable in three ways: through ChildrenInfos, by opening
            // it with GetChild, and in the GetChildren batch.
            IElevationInfo info = Create(this.phase, "W1");
            Assert.Equal(new[] { "W1" }, this.Names());
            Assert.Equal(info.Guid, this.phase.GetChild(info).CoreObject.Info.Guid);
            Assert.Equal(info.Guid, this.phase.GetChildren().CoreObjectResults.Single().CoreObject.Info.Guid);

            Assert.True(this.phase.CanDeleteChild(info).CanExecute);
            // DeleteChild only moves the elevation to the recycle bin: RefreshChild still finds it
            // with the flag set, and GetLivingChildrenInfos leaves it out.
            this.phase.DeleteChild(info);
            Assert.True(this.phase.RefreshChild(info).CoreInfo.IsInRecycleBin);
            Assert.Empty(this.phase.GetLivingChildrenInfos().CoreInfos);
            Assert.True(this.phase.CanRestoreChild(info).CanExecute);
            // Restoring clears the flag and the elevation counts as living again.
            Assert.False(this.phase.RestoreChild(info).CoreInfo.IsInRecycleBin);
            Assert.Single(this.phase.GetLivingChildrenInfos().CoreInfos);

            // ForceDeleteChildren removes it permanently and reports its guid, after which opening
            // or refreshing it throws ChildNotFoundException.
            Assert.Equal(new[] { info.Guid }, this.phase.ForceDeleteChildren(new[] { info }).PermanentlyDeleted);
            Assert.Empty(this.phase.ChildrenInfos);
            Assert.Throws<ChildNotFoundException>(() => this.phase.GetChild(info));
            Assert.Throws<ChildNotFoundException>(() => this.phase.RefreshChild(info));
        }

        [Fact]
        public void ElevationCreationIsAnnouncedToThePhase()
        {
            // the fixture logged in with ENABLE_EVENT_SYNCHRONIZATION set to true
            Assert.True(this.loginScope.SynchronizationContainer.EventSynchronizationEnabled);
            Assert.True(this.phase.SynchronizationContainer.EventSynchronizationEnabled);
            IElevationInfo info = Create(this.phase, "W1");
            // Events arrive asynchronously, so this polls up to 50 times at 100 ms (about 5
            // seconds) and stops as soon as an Added event for the new elevation appears.
            for (int i = 0; i < 50 && this.phase.SynchronizationContainer.GetEvents(x => x.ObjectGuid == info.Guid && x.Action == WellKnownSynchronizedEventAction.Added).SynchronizedEvents.Count == 0; i++)
            {
                Thread.Sleep(100);
            }

            // Exactly one event of any action is expected for that guid; if the wait ran out
            // without one, this assertion fails.
            Assert.Single(this.phase.SynchronizationContainer.GetEvents(x => x.ObjectGuid == info.Guid).SynchronizedEvents);
        }

        [Fact]
        public void APhaseWithoutEventSynchronizationGetsNoEvents()
        {
            // Turns synchronization off on this phase's container only, before the elevation is
            // created.
            this.phase.SynchronizationContainer.EventSynchronizationEnabled = false;
            IElevationInfo info = Create(this.phase, "W1");

            // the operation's completion is queued after the event: once its End returns, the poller has handed on both
            this.project.EndUpdatePartsLists(this.project.BeginUpdatePartsLists(new[] { info }).SynchronizedOperation);
            // HasEvents being false shows that the event was dropped, not merely still pending.
            Assert.False(this.phase.SynchronizationContainer.HasEvents().Value);
        }

        [Fact]
        public void UnknownPropertyOrLivingElevationIsRefused()
        {
            Assert.False(this.phase.CanCreateChild(new Dictionary<string, object> { { "NO_SUCH_KEY", 1 } }).CanExecute);
            // The elevation is freshly created and living, so restoring it is refused.
            Assert.False(this.phase.CanRestoreChild(Create(this.phase, "W1")).CanExecute);
        }

        [Fact]
        public void ElevationIsCopiedAndMoved()
        {
            IElevationInfo info = Create(this.phase, "W1");
            // A second phase in the same project serves as the copy and move target.
            IPhase other = this.project.GetChild(this.project.CreateChild().CoreInfo).CoreObject;
            Assert.True(other.CanCopyFrom(info).CanExecute);
            // The copy gets a new guid but keeps the name.
            IElevationInfo copy = other.CopyFrom(info).CoreInfo;
            Assert.NotEqual(info.Guid, copy.Guid);
            Assert.Equal("W1", copy.Name);

            // Moving into the phase that already holds the elevation is refused.
            Assert.False(this.phase.CanMoveFrom(info).CanExecute);
            // Moving keeps the guid, so the target then holds both the copy and the moved
            // elevation.
            Assert.Equal(info.Guid, other.MoveFrom(info).CoreInfo.Guid);
            Assert.Equal(2, other.ChildrenInfos.Count);
            // The source phase's cached list only shows the move after RefreshChildren.
            this.phase.RefreshChildren();
            Assert.Empty(this.phase.ChildrenInfos);
        }

        [Fact]
        public void ElevationsAreSortedAndReordered()
        {
            Create(this.phase, "B");
            Create(this.phase, "A");
            IElevationInfo c = Create(this.phase, "C");
            // SortChildrenBehavior.Unknown is refused.
            Assert.False(this.phase.CanSortChildren(SortChildrenBehavior.Unknown).CanExecute);
            this.phase.SortChildren(SortChildrenBehavior.NameAscending);
            Assert.Equal(new[] { "A", "B", "C" }, this.Names());

            // Sorted order is A, B, C; moving C above the first child (A) gives C, A, B.
            Assert.True(this.phase.CanReorderChild(c, this.phase.ChildrenInfos[0], ChildReorderBehavior.Above).CanExecute);
            this.phase.ReorderChild(c, this.phase.ChildrenInfos[0], ChildReorderBehavior.Above);
            Assert.Equal(new[] { "C", "A", "B" }, this.Names());
            // Reordering an elevation relative to itself is refused.
            Assert.False(this.phase.CanReorderChild(c, c, ChildReorderBehavior.Under).CanExecute);
        }
    }
}
