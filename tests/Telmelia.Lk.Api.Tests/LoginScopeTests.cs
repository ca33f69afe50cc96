/*
 * Exercises the login scope and its project centre tree through the service the shared fixture
 * reaches. The tests cover runtime, licence and user information, catalogues, recent lists,
 * export, glass price, and creating, opening, moving, copying and deleting projects and folders.
 * Each test gets a new class instance, but the login scope and its single root centre, named
 * default, are shared. For that reason each test makes its own differently named projects and
 * folders and finds them by Guid or name. Most checks pair a Can... call with the operation and
 * then confirm that a bad argument is refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class LoginScopeTests : IClassFixture<ServiceHostFixture>
    {
        private readonly ILoginScope loginScope;
        private readonly IProjectCenter root;

        public LoginScopeTests(ServiceHostFixture fixture)
        {
            this.loginScope = fixture.LoginScope;
            // Single picks the one project centre the login scope lists, and fails the test if
            // there is not exactly one.
            this.root = this.loginScope.GetProjectCenter(this.loginScope.ProjectCenterInfos.Single()).CoreObject;
        }

        /// <summary>
        /// Returns only the new project's info; callers open it with GetChild when they need the
        /// object.
        /// </summary>
        private static IBaseProjectInfo NewProject(IProjectCenter projectCenter, string name) =>
            projectCenter.CreateChild(new Dictionary<string, object> { { WellKnownParameterKeys.ProjectCenter.CreateChild.Name, name } }).CoreInfo;

        /// <summary>
        /// Creates a sub-folder of the root by directory name, opens it and returns the folder's
        /// project centre.
        /// </summary>
        private IProjectCenter NewFolder(string name) =>
            this.root.ProjectCenterContainer.GetChild(this.root.ProjectCenterContainer.CreateChild(new Dictionary<string, object> { { WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, name } }).CoreInfo).CoreObject;

        private static string Read(IStreamResult result) => new StreamReader(result.Stream).ReadToEnd();

        [Fact]
        public void RuntimeLicenceAndUserInformationAreRead()
        {
            Assert.True(this.loginScope.CanGetProgramRuntimeInformation().CanExecute);
            Assert.False(string.IsNullOrEmpty(this.loginScope.GetProgramRuntimeInformation().ApplicationTitle));
            // The licence serial is expected to equal the machine name, and the user name to equal
            // the user the test process runs as.
            Assert.Equal(Environment.MachineName, this.loginScope.GetLicenseInformation().LicenseInformation.Serial);
            Assert.True(this.loginScope.CanGetUserInformation().CanExecute);
            Assert.Equal(Environment.UserName, this.loginScope.GetUserInformation().Name);
        }

        [Fact]
        public void CataloguesAreRead()
        {
            Assert.True(this.loginScope.CanGetElementTypes().CanExecute && this.loginScope.CanGetLanguages().CanExecute && this.loginScope.CanGetElevationProcessingStatuses().CanExecute);
            // Each catalogue is checked for one well-known entry; the project statuses come from
            // the root centre, not from the login scope.
            Assert.Contains(this.loginScope.GetElementTypes().ElementTypes, type => type.Id == WellKnownElementType.DefaultElevation);
            Assert.NotEmpty(this.loginScope.GetLanguages().Languages);
            Assert.Contains(this.loginScope.GetElevationProcessingStatuses().ElevationProcessingStatuses, status => status.Id == WellKnownElevationProcessingStatus.Offer);
            Assert.Contains(this.root.GetProjectStatuses().ProjectStatuses, status => status.Id == WellKnownProjectStatus.Planning);
        }

        [Fact]
        public void RecentProjectsAndCadDrawingsAreListed()
        {
            string drawing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            // The test expects this small .dxf file in the recent CAD drawings list, even though
            // it is written straight to the temp folder and never passed to the API.
            File.WriteAllText(drawing, "0\nEOF\n");
            IBaseProjectInfo info = NewProject(this.root, "Recent");
            // Opening the new project with GetChild is what puts it first in the recent projects
            // list checked next.
            this.root.GetChild(info);
            Assert.True(this.loginScope.CanGetRecentProjects(WellKnownProjectType.Project).CanExecute);
            Assert.Equal(info.Guid, this.loginScope.GetRecentProjects(WellKnownProjectType.Project).CoreInfos.First().Guid);
            Assert.True(this.loginScope.CanGetRecentCadDrawings().CanExecute);
            Assert.Contains(this.loginScope.GetRecentCadDrawings().FileDataList, file => file.Path == drawing);
            File.Delete(drawing);
        }

        [Fact]
        public void DatabaseIsExportedWhenChanged()
        {
            var parameters = new Dictionary<string, object> { { WellKnownParameterKeys.LoginScope.Export.DatabaseExportType, (int)DatabaseExportType.AllEconomicData } };
            IBaseProjectInfo info = NewProject(this.root, "Exported");
            Assert.True(this.loginScope.CanIsExportNeeded(DatabaseExportType.AllEconomicData).CanExecute);
            // A new project makes an export needed. Exporting clears the flag, and the next new
            // project raises it again.
            Assert.True(this.loginScope.IsExportNeeded(DatabaseExportType.AllEconomicData).Value);
            Assert.True(this.loginScope.CanGetExport(parameters).CanExecute);
            // The export text is expected to contain the project's Guid.
            Assert.Contains(info.Guid.ToString(), Read(this.loginScope.GetExport(parameters)));
            Assert.False(this.loginScope.IsExportNeeded(DatabaseExportType.AllEconomicData).Value);
            NewProject(this.root, "Changed");
            Assert.True(this.loginScope.IsExportNeeded(DatabaseExportType.AllEconomicData).Value);
            // Without DatabaseExportType in the parameters, the export is refused.
            Assert.False(this.loginScope.CanGetExport(new Dictionary<string, object>()).CanExecute);
        }

        [Fact]
        public void GlassPriceIsCalculated()
        {
            var parameters = new Dictionary<string, object> { { "WIDTH", 1000 }, { "HEIGHT", 2000 }, { "PRICE", 50.0 } };
            Assert.True(this.loginScope.CanGetGlassPrice(parameters).CanExecute);
            // The last argument makes xUnit compare the two doubles rounded to six decimal places.
            Assert.Equal(100.0, this.loginScope.GetGlassPrice(parameters).Value, 6);
            // Removing PRICE leaves only the size, and the request is then refused.
            parameters.Remove("PRICE");
            Assert.False(this.loginScope.CanGetGlassPrice(parameters).CanExecute);
        }

        [Fact]
        public void ProjectsAreCreatedOpenedAndDeleted()
        {
            IBaseProjectInfo info = NewProject(this.root, "P1");
            Assert.Equal("P1", info.Name);
            Assert.Contains(this.root.ChildrenInfos, child => child.Guid == info.Guid);
            Assert.True(this.root.CanGetChild(info).CanExecute);
            Assert.Equal(info.Guid, this.root.GetChild(info).CoreObject.Info.Guid);
            Assert.True(this.root.CanDeleteChild(info).CanExecute);
            // DeleteChild moves the project to the recycle bin: RefreshChild still finds it with
            // IsInRecycleBin set, while the living children leave it out.
            Assert.Equal(OperationCode.Success, this.root.DeleteChild(info).OperationCode);
            Assert.True(this.root.RefreshChild(info).CoreInfo.AsProjectInfo().IsInRecycleBin);
            Assert.DoesNotContain(this.root.GetLivingChildrenInfos().CoreInfos, child => child.Guid == info.Guid);
            // ForceDeleteChildren removes the project for good and reports its Guid. After that,
            // it is gone from ChildrenInfos, and both GetChild and RefreshChild throw
            // ChildNotFoundException.
            Assert.Equal(info.Guid, this.root.ForceDeleteChildren(new[] { info }).PermanentlyDeleted.Single());
            Assert.DoesNotContain(this.root.ChildrenInfos, child => child.Guid == info.Guid);
            Assert.False(this.root.CanGetChild(info).CanExecute);
            Assert.Throws<ChildNotFoundException>(() => this.root.GetChild(info));
            Assert.Throws<ChildNotFoundException>(() => this.root.RefreshChild(info));
        }

        [Fact]
        public void ProjectsAreOpenedFromTheLoginScopeAndTheFactory()
        {
            // The project is created in a sub-folder instead of the root, so the lookups by Guid
            // and by info below must find it outside the root.
            IProjectCenter folder = this.NewFolder("Factory");
            IBaseProjectInfo info = NewProject(folder, "P2");
            Assert.True(this.loginScope.CanGetProjectByGuid(info.Guid).CanExecute);
            Assert.Equal(info.Guid, this.loginScope.GetProjectByGuid(info.Guid).CoreObject.Info.Guid);
            Assert.Equal(info.Guid, this.loginScope.GetProject(info).CoreObject.Info.Guid);
            ICoreObjectFactory factory = this.loginScope.GetCoreObjectFactory().CoreObjectFactory;
            // The factory opens a folder from its info alone; the folder's parent is the root,
            // named default.
            Assert.Equal("Factory", factory.GetProjectCenter(folder.Info).CoreObject.Info.DirectoryName);
            Assert.Equal("default", factory.GetParentProjectCenter(folder.Info).CoreObject.Info.DirectoryName);
            Assert.Equal(info.Guid, factory.GetProject(info).CoreObject.Info.Guid);

            IProject project = this.root.GetChild(NewProject(this.root, "P3")).CoreObject;
            // PhaseTests.Create makes an elevation named W1 in a new phase of P3.
            // GetProjectFromElevation is expected to lead from that elevation's Guid back to P3.
            IElevationInfo elevation = PhaseTests.Create(project.GetChild(project.CreateChild().CoreInfo).CoreObject, "W1");
            Assert.True(this.loginScope.CanGetProjectFromElevation(elevation.Guid).CanExecute);
            Assert.Equal(project.Info.Guid, this.loginScope.GetProjectFromElevation(elevation.Guid).CoreObject.Info.Guid);
        }

        [Fact]
        public void UnknownProjectOrCentreIsRefused()
        {
            // New random Guids match no project or elevation, so the Can... calls refuse them and
            // GetProjectByGuid throws.
            Assert.False(this.loginScope.CanGetProjectByGuid(Guid.NewGuid()).CanExecute);
            Assert.Throws<ChildNotFoundException>(() => this.loginScope.GetProjectByGuid(Guid.NewGuid()));
            Assert.False(this.loginScope.CanGetProjectFromElevation(Guid.NewGuid()).CanExecute);
            // A folder that is created and then deleted leaves an info the service no longer
            // knows; the factory refuses it and GetChild throws on it.
            IProjectCenterInfo missing = this.root.ProjectCenterContainer.CreateChild(new Dictionary<string, object> { { WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, "Gone" } }).CoreInfo;
            this.root.ProjectCenterContainer.DeleteChild(missing);
            Assert.False(this.loginScope.GetCoreObjectFactory().CoreObjectFactory.CanGetProjectCenter(missing).CanExecute);
            Assert.Throws<ChildNotFoundException>(() => this.root.ProjectCenterContainer.GetChild(missing));
        }

        [Fact]
        public void FoldersAreCreatedRenamedMovedAndDeleted()
        {
            IProjectCenterContainer container = this.root.ProjectCenterContainer;
            IProjectCenter a = this.NewFolder("A");
            IProjectCenter b = this.NewFolder("B");
            Assert.Contains(container.ChildrenInfos, child => child.DirectoryName == "A");
            Assert.True(container.CanGetChildren(new[] { a.Info }).CanExecute);
            Assert.Equal("A", container.GetChildren(new[] { a.Info }).CoreObjectResults.Single().CoreObject.Info.DirectoryName);
            Assert.True(b.CanEdit(WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, "B2").CanExecute);
            // Renaming through Edit returns the new info at once, with directory name B2.
            Assert.Equal("B2", b.Edit(WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, "B2").CoreInfo.DirectoryName);
            Assert.True(a.ProjectCenterContainer.CanMoveFrom(b.Info).CanExecute);
            // Moving B2 into A goes through A's container, and MoveFrom returns the moved folder's
            // info.
            Assert.Equal("B2", a.ProjectCenterContainer.MoveFrom(b.Info).CoreInfo.DirectoryName);
            // The root's list is reloaded with RefreshChildren before the check that B2 has left
            // it.
            container.RefreshChildren();
            Assert.DoesNotContain(container.ChildrenInfos, child => child.DirectoryName == "B2");
            // A cannot be deleted while it still holds B2. Once B2 is deleted from A's container,
            // deleting A succeeds.
            Assert.False(container.CanDeleteChild(a.Info).CanExecute);
            IProjectCenterInfo moved = a.ProjectCenterContainer.ChildrenInfos.Single();
            Assert.Equal(OperationCode.Success, a.ProjectCenterContainer.DeleteChild(moved).OperationCode);
            Assert.Equal(OperationCode.Success, container.DeleteChild(a.Info).OperationCode);
            Assert.DoesNotContain(container.ChildrenInfos, child => child.DirectoryName == "A");
        }

        [Fact]
        public void FolderNameEmptyTakenOrRootIsRefused()
        {
            this.NewFolder("Taken");
            // A name a sibling folder already uses is refused, and so is a request with no
            // directory name.
            Assert.False(this.root.ProjectCenterContainer.CanCreateChild(new Dictionary<string, object> { { WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, "Taken" } }).CanExecute);
            Assert.False(this.root.ProjectCenterContainer.CanCreateChild(new Dictionary<string, object>()).CanExecute);
            // The root folder cannot be renamed, and its own info keeps the name default.
            Assert.False(this.root.CanEdit(WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, "Root").CanExecute);
            Assert.Equal("default", this.root.GetOwnProjectCenterInfo().CoreInfo.DirectoryName);
        }

        [Fact]
        public void ProjectsAreCopiedMovedAndExported()
        {
            IProjectCenter target = this.NewFolder("Target");
            IBaseProjectInfo info = NewProject(this.root, "P4");
            Assert.True(target.CanCopyFrom(info).CanExecute);
            // The copy keeps the name P4 but gets a new Guid.
            IBaseProjectInfo copy = target.CopyFrom(info).CoreInfo;
            Assert.Equal("P4", copy.Name);
            Assert.NotEqual(info.Guid, copy.Guid);
            // The copy already lives in target, so moving it there is refused, while the original
            // in the root can be moved.
            Assert.False(target.CanMoveFrom(copy).CanExecute);
            Assert.True(target.CanMoveFrom(info).CanExecute);
            Assert.Equal(info.Guid, target.MoveFrom(info).CoreInfo.Guid);
            // After the move, the original's Path names its folder under the root: default/Target.
            Assert.Equal("default/Target", target.ChildrenInfos.Single(child => child.Guid == info.Guid).Path);
            Assert.True(target.CanExportChild(copy, new IElevationInfo[0], null).CanExecute);
            // Exporting from target is expected to include the copy's Guid. The root refuses the
            // same export because the copy is not its child.
            Assert.Contains(copy.Guid.ToString(), Read(target.ExportChild(copy, new IElevationInfo[0], null)));
            Assert.False(this.root.CanExportChild(copy, new IElevationInfo[0], null).CanExecute);
        }
    }
}
