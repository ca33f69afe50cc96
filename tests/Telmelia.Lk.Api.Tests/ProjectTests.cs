/*
 * Covers project-level operations on a new project per test, built with PhaseTests.NewProject.
 * These include editing properties with a version change, managing phases, linking an elevation
 * from another project, and batch-editing and numbering elevations. Other tests cover parts-list
 * updates through a synchronized operation, the collapsed and selected-for-reports flags, reports,
 * calculated project information, addresses and the estimation data set. The last two tests
 * collect the cases the project refuses: unknown keys, deleted phases, foreign elevations and
 * mismatched values. Report and information types are found by their well-known ids in the lists
 * the project returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    /// <summary>
    /// The login scope comes from the shared fixture, while the project is created anew for each
    /// test.
    /// </summary>
    public class ProjectTests : IClassFixture<ServiceHostFixture>
    {
        private readonly ILoginScope loginScope;
        private readonly IProject project;

        public ProjectTests(ServiceHostFixture fixture)
        {
            this.loginScope = fixture.LoginScope;
            this.project = PhaseTests.NewProject(fixture.LoginScope);
        }

        private IPhaseInfo NewPhase(string name) => this.project.CreateChild(new Dictionary<string, object> { { WellKnownEditKeys.Phase.Name, name } }).CoreInfo;

        /// <summary>
        /// Each call creates a new phase named "P" and an elevation in it whose name is the given
        /// number.
        /// </summary>
        private IElevationInfo NewElevation(string number) => PhaseTests.Create(this.project.GetChild(this.NewPhase("P")).CoreObject, number);

        /// <summary>
        /// Fetches the report list on every call and picks the project plan by id; First throws if
        /// it is absent.
        /// </summary>
        private IReportItem ProjectPlan() => this.project.GetReports().ReportItems.First(x => x.Id == WellKnownReports.Fabrication.ProjectPlan);

        [Fact]
        public void PropertiesAreEditedAndTheVersionChanges()
        {
            // Takes the version guid before the edit, so the last assertion can show that the edit
            // produced a new one.
            Guid version = this.project.GetVersionGuid().Guid;
            Assert.True(this.project.CanEdit(WellKnownEditKeys.Project.JobNumber, "J-7").CanExecute);
            // Edit returns a general info, which AsProjectInfo converts so JobNumber can be read.
            Assert.Equal("J-7", this.project.Edit(WellKnownEditKeys.Project.JobNumber, "J-7").CoreInfo.AsProjectInfo().JobNumber);
            Assert.True(this.project.CanGetVersionGuid().CanExecute);
            Assert.NotEqual(version, this.project.GetVersionGuid().Guid);
        }

        [Fact]
        public void PhasesAreCreatedOpenedReorderedAndDeleted()
        {
            IPhaseInfo a = this.NewPhase("A"), b = this.NewPhase("B");
            // Phases are listed in creation order.
            Assert.Equal(new[] { "A", "B" }, this.project.ChildrenInfos.Select(x => x.Name));
            Assert.True(this.project.CanGetChild(a).CanExecute);
            Assert.Equal(a.Guid, this.project.GetChild(a).CoreObject.Info.Guid);
            Assert.True(this.project.CanGetChildren().CanExecute);
            Assert.Equal(2, this.project.GetChildren().CoreObjectResults.Count);
            Assert.True(this.project.CanReorderChild(b, a, ChildReorderBehavior.Above).CanExecute);
            // Moving B above A reverses the order to B, A.
            this.project.ReorderChild(b, a, ChildReorderBehavior.Above);
            Assert.Equal(new[] { "B", "A" }, this.project.GetLivingChildrenInfos().CoreInfos.Select(x => x.Name));
            Assert.True(this.project.CanDeleteChild(b).CanExecute);
            this.project.DeleteChild(b);
            // A deleted phase drops out of ChildrenInfos, and opening it singly or in a batch
            // throws ChildNotFoundException.
            Assert.Equal(new[] { a.Guid }, this.project.ChildrenInfos.Select(x => x.Guid));
            Assert.Throws<ChildNotFoundException>(() => this.project.GetChild(b));
            Assert.Throws<ChildNotFoundException>(() => this.project.GetChildren(new[] { b }));
        }

        [Fact]
        public void ElevationOfAnotherProjectIsLinked()
        {
            IProject source = PhaseTests.NewProject(this.loginScope);
            IElevationInfo elevation = PhaseTests.Create(source.GetChild(source.CreateChild().CoreInfo).CoreObject, "1");
            Assert.True(this.project.CanCreateLink(elevation).CanExecute);
            // The link shows up as a phase info carrying the source project's guid and name.
            IPhaseInfo link = this.project.CreateLink(elevation).CoreInfo;
            Assert.Equal(new object[] { source.Info.Guid, source.Info.Name }, new object[] { link.Guid, link.Name });
            // A second link to the same elevation is refused.
            Assert.False(this.project.CanCreateLink(elevation).CanExecute);
        }

        [Fact]
        public void ElevationsAreEditedTogetherAndNumbered()
        {
            IPhase phase = this.project.GetChild(this.NewPhase("A")).CoreObject;
            IElevationInfo[] infos = { PhaseTests.Create(phase, "1"), PhaseTests.Create(phase, "4") };
            Assert.True(this.project.CanGetNextPositionNumber().CanExecute);
            // The highest existing number is 4, so the next position number is "5".
            Assert.Equal("5", this.project.GetNextPositionNumber().Value);
            Assert.True(this.project.CanEditElevations(WellKnownEditKeys.Elevation.UserDescription, infos, "door").CanExecute);
            // A single value is applied to every elevation in the list.
            this.project.EditElevations(WellKnownEditKeys.Elevation.UserDescription, infos, "door");
            Assert.True(this.project.CanEditElevations(WellKnownEditKeys.Elevation.Name, infos, new object[] { "8", "9" }).CanExecute);
            // An array supplies one value per elevation by position: "1" becomes "8" and "4"
            // becomes "9".
            this.project.EditElevations(WellKnownEditKeys.Elevation.Name, infos, new object[] { "8", "9" });
            Assert.Equal(new[] { "8 door", "9 door" }, phase.GetLivingChildrenInfos().CoreInfos.Select(x => x.Name + " " + x.UserDescription));
            // After renumbering, the highest number is 9, so the phase now reports "10".
            Assert.Equal("10", phase.GetNextPositionNumber().Value);
        }

        [Fact]
        public void PartsListsAreUpdatedThroughTheSynchronizer()
        {
            IElevationInfo[] infos = { this.NewElevation("1") };
            Assert.True(this.project.CanBeginUpdatePartsLists(infos).CanExecute);
            // Begin returns an operation handle, and End takes that handle and returns the result
            // code.
            ISynchronizedOperation operation = this.project.BeginUpdatePartsLists(infos).SynchronizedOperation;
            Assert.True(this.project.CanEndUpdatePartsLists(operation).CanExecute);
            Assert.Equal(OperationCode.Success, this.project.EndUpdatePartsLists(operation).OperationCode);
        }

        [Fact]
        public void CollapsedAndSelectedForReportsFlagsAreKept()
        {
            IPhaseInfo phase = this.NewPhase("A");
            IElevationInfo elevation = PhaseTests.Create(this.project.GetChild(phase).CoreObject, "1");
            // A phase and an elevation are both collapsable, so one array can query both.
            ICoreInfoCollapsable[] both = { phase, elevation };
            Assert.True(this.project.CanSetCollapsed(new[] { phase }, true).CanExecute);
            this.project.SetCollapsed(new[] { phase }, true);
            Assert.True(this.project.CanGetCollapsed(both).CanExecute);
            // Only the phase was collapsed, so the values keyed by each info read true, false.
            Assert.Equal(new[] { true, false }, both.Select(x => this.project.GetCollapsed(both).Values[x]));
            Assert.True(this.project.CanSetSelectedForReports(new[] { elevation }, true).CanExecute);
            this.project.SetSelectedForReports(new[] { elevation }, true);
            Assert.True(this.project.CanGetSelectedForReports(new[] { elevation }).CanExecute);
            Assert.True(this.project.GetSelectedForReports(new[] { elevation }).Values[elevation]);
        }

        [Fact]
        public void ReportListsTheElevationsItIsRunFor()
        {
            IElevationInfo elevation = this.NewElevation("3");
            Assert.True(this.project.CanGetReports().CanExecute);
            // The third argument is passed as null throughout these report calls.
            Assert.True(this.project.CanGetReport(this.ProjectPlan(), new[] { elevation }, null).CanExecute);
            // The elevation is marked for reports before running the report.
            this.project.SetSelectedForReports(new[] { elevation }, true);
            // Runs the report once with the elevation named explicitly and once with an empty
            // list, and expects the same text both times.
            foreach (ICoreInfoReportable[] reportables in new[] { new[] { elevation }, new ICoreInfoReportable[0] })
            {
                using (StreamReader reader = new StreamReader(this.project.GetReport(this.ProjectPlan(), reportables, null).Stream))
                {
                    // The text must be exactly a header line with the project name and a line with
                    // the elevation's name, with no trailing newline, because the split would then
                    // yield an extra empty entry.
                    Assert.Equal(new[] { "ProjectPlan: " + this.project.Info.Name, "3" }, reader.ReadToEnd().Split('\n'));
                }
            }
        }

        [Fact]
        public void ProjectInformationIsCalculatedWhenRequired()
        {
            this.NewPhase("A");
            Assert.True(this.project.CanGetProjectInformationTypes().CanExecute);
            // First throws if the project offers no Glasses information type.
            IProjectInformationType type = this.project.GetProjectInformationTypes().ProjectInformationTypes.First(x => x.Id == WellKnownProjectInformationType.Glasses);
            Assert.True(this.project.CanGetProjectInformationContainer(type).CanExecute);
            IProjectInformationContainer container = this.project.GetProjectInformationContainer(type).CoreObject;
            // The container starts empty and reports that a calculation is required.
            Assert.Empty(container.ChildrenInfos);
            Assert.True(container.CanGetCalculationRequired().CanExecute);
            Assert.True(container.GetCalculationRequired().Value);
            Assert.True(container.CanCalculate().CanExecute);
            container.Calculate();
            // Calculating yields one entry per phase, here only "A", and clears the required flag.
            Assert.Equal("A", container.ChildrenInfos.Single().Settings[WellKnownProjectInformationKeys.Name]);
            Assert.False(container.GetCalculationRequired().Value);
            // Adding phase B marks the calculation as required again.
            this.NewPhase("B");
            Assert.True(container.GetCalculationRequired().Value);
        }

        [Fact]
        public void AddressIsOpenedAndEdited()
        {
            IAddressContainer addresses = this.project.AddressContainer;
            // Single expects exactly one customer address, and it starts out empty.
            IAddressInfo info = addresses.ChildrenInfos.Single(x => x.Type.Id == WellKnownAddressTypes.Customer);
            Assert.True(info.IsEmpty);
            Assert.True(addresses.CanGetChild(info).CanExecute);
            IAddress address = addresses.GetChild(info).CoreObject;
            Assert.True(address.CanEdit(WellKnownEditKeys.Address.City, "Graz").CanExecute);
            // Several keys can be edited in one call, after which the address is no longer empty.
            Assert.False(address.Edit(new Dictionary<string, object> { { WellKnownEditKeys.Address.City, "Graz" }, { WellKnownEditKeys.Address.Name1, "Ann" } }).CoreInfo.IsEmpty);
            // Both Refresh on the address and RefreshChild on the container return the edited
            // values.
            Assert.Equal("Graz Ann", address.Refresh().CoreInfo.City + " " + addresses.RefreshChild(info).CoreInfo.Name1);
        }

        [Fact]
        public void EstimationDataSetIsAssigned()
        {
            // Needs at least one non-default data set in the login's container.
            IEstimationDataSetInfo other = this.loginScope.EstimationDataSetContainer.ChildrenInfos.First(x => !x.IsDefault);
            Assert.True(this.project.CanGetEstimationDataSet().CanExecute);
            // A new project starts with the default data set.
            Assert.True(this.project.GetEstimationDataSet().CoreInfo.IsDefault);
            Assert.True(this.project.CanSetEstimationDataSet(other).CanExecute);
            this.project.SetEstimationDataSet(other);
            Assert.Equal(other.Id, this.project.GetEstimationDataSet().CoreInfo.Id);
        }

        [Fact]
        public void UnknownKeysValuesAndPhasesAreRefused()
        {
            IPhaseInfo gone = this.NewPhase("A");
            // The phase is deleted first, so the later checks run against a child that no longer
            // exists.
            this.project.DeleteChild(gone);
            Assert.False(this.project.CanEdit("NO_SUCH_KEY", 1).CanExecute);
            // An invalid status value is not just refused here: Edit throws ApiServiceException.
            Assert.Throws<ApiServiceException>(() => this.project.Edit(WellKnownEditKeys.Project.Status, 99));
            Assert.False(this.project.CanCreateChild(new Dictionary<string, object> { { "NO_SUCH_KEY", 1 } }).CanExecute);
            Assert.False(this.project.CanGetChild(gone).CanExecute);
            Assert.False(this.project.CanGetChildren(new[] { gone }).CanExecute);
            Assert.False(this.project.CanDeleteChild(gone).CanExecute);
            Assert.False(this.project.CanReorderChild(this.NewPhase("B"), gone, ChildReorderBehavior.Under).CanExecute);
            Assert.False(this.project.CanSetCollapsed(new[] { gone }, true).CanExecute);
            // The data set is built locally with an id the service does not know.
            Assert.False(this.project.CanSetEstimationDataSet(new EstimationDataSetInfo(new EstimationDataSetData { Id = "NO_SUCH_SET" })).CanExecute);
            Assert.False(this.project.CanGetProjectInformationContainer(new ProjectInformationType { Id = WellKnownProjectInformationType.Unknown }).CanExecute);
            // The id matches the project plan, but the empty category means the item is still
            // refused.
            Assert.False(this.project.CanGetReport(new Shared.Contracts.Data.ReportItem { Id = WellKnownReports.Fabrication.ProjectPlan, Category = new Shared.Contracts.Data.ReportCategory() }, new ICoreInfoReportable[0], null).CanExecute);
            IAddressContainer addresses = this.project.AddressContainer;
            Assert.False(addresses.GetChild(addresses.ChildrenInfos[0]).CoreObject.CanEdit("NO_SUCH_KEY", 1).CanExecute);
        }

        [Fact]
        public void ElevationsOutsideTheProjectAreRefused()
        {
            IProject other = PhaseTests.NewProject(this.loginScope);
            IElevationInfo[] foreign = { PhaseTests.Create(other.GetChild(other.CreateChild().CoreInfo).CoreObject, "1") };
            IElevationInfo[] own = { this.NewElevation("1") };
            // Linking an elevation from the same project is refused; only another project's
            // elevation can be linked.
            Assert.False(this.project.CanCreateLink(own[0]).CanExecute);
            Assert.False(this.project.CanEditElevations(WellKnownEditKeys.Elevation.Name, foreign, "2").CanExecute);
            // Two values for one elevation do not match the list's length and are refused.
            Assert.False(this.project.CanEditElevations(WellKnownEditKeys.Elevation.Name, own, new object[] { "2", "3" }).CanExecute);
            Assert.False(this.project.CanEditElevations("NO_SUCH_KEY", own, "2").CanExecute);
            Assert.False(this.project.CanBeginUpdatePartsLists(foreign).CanExecute);
            Assert.False(this.project.CanGetReport(this.ProjectPlan(), foreign, null).CanExecute);
            Assert.False(this.project.CanGetSelectedForReports(foreign).CanExecute);
        }
    }
}
