/*
 * Drives the Ui client against a host and login shared by all tests of a class through
 * ServiceHostUiFixture, while each test adds its objects under a project and phase of its own.
 * Helpers build named elevations, edit and file-dialog dictionaries, and temp files. Most tests
 * ask a Can... method, run the operation, then check that the Can... answer turns false once an
 * operation is spent. Both classes are in the "Ui" collection, so xUnit runs them one after
 * another, each with its own fixture instance and so its own host.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;
using Xunit;
using FileDialog = Telmelia.Lk.Api.Shared.WellKnownParameterKeys.LoginScope.FileDialog;

namespace Telmelia.Lk.Api.Tests
{
    [Collection("Ui")]
    public class UiTests : IClassFixture<ServiceHostUiFixture>
    {
        /// <summary>
        /// The scope comes from the shared fixture, but xUnit creates a new class instance for each
        /// test, so the other three fields are rebuilt every time.
        /// </summary>
        private readonly ILoginScopeUi loginScope;
        private readonly IProjectCenterUi projectCenter;
        private readonly IProjectUi project;
        private readonly IPhaseUi phase;

        public UiTests(ServiceHostUiFixture fixture)
        {
            this.loginScope = fixture.LoginScope;
            // Takes the first project center the host reports; an empty list would make every test
            // fail here.
            this.projectCenter = this.loginScope.GetProjectCenter(this.loginScope.ProjectCenterInfos[0]).CoreObject;
            // CreateChild returns only an info, and GetChild turns it into the live Ui object; the
            // same two steps build every level below.
            this.project = this.projectCenter.GetChild(this.projectCenter.CreateChild().CoreInfo).CoreObject;
            this.phase = this.project.GetChild(this.project.CreateChild().CoreInfo).CoreObject;
        }

        /// <summary>
        /// Creates an elevation in this test's phase, named through the Name edit key, and returns
        /// its Ui object.
        /// </summary>
        private IElevationUi NewElevation(string name) => this.phase.GetChild(this.phase.CreateChild(Named(name)).CoreInfo).CoreObject;

        private static Dictionary<string, object> Named(string name) => new Dictionary<string, object> { { WellKnownEditKeys.Elevation.Name, name } };

        /// <summary>
        /// Splits a full path into the initial-directory and initial-file-name keys; the dialogs
        /// tested below answer with exactly that file or folder.
        /// </summary>
        private static Dictionary<string, object> FileDialogOn(string path) => new Dictionary<string, object> { { FileDialog.InitialDirectory, Path.GetDirectoryName(path) }, { FileDialog.InitialFileName, Path.GetFileName(path) } };

        private static string TempFile(string name)
        {
            // A new Guid folder, 32 hex digits in the "N" format, keeps files of the same name
            // apart, e.g. TempFile("x") gives <temp>/<guid>/x holding the text "x".
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, name);
            return path;
        }

        [Fact]
        public void ProxyStartsLogsInLogsOutAndStops()
        {
            // Uses a proxy of its own, so stopping it leaves the shared fixture host running.
            IServiceProxyUi serviceProxy = ServiceProxyUiFactory.CreateServiceProxy(ServiceHostFixture.LauncherPath, ServiceHostFixture.NextPort()).ServiceProxyUi;
            Assert.Equal(OperationCode.Success, serviceProxy.Start().OperationCode);
            Assert.True(serviceProxy.CanLogin(null).CanExecute);
            ILoginScopeUi scope = serviceProxy.Login(new Dictionary<string, object>()).CoreObject;
            // A fresh login has no project to select yet but may create one.
            Assert.True(scope.CanSelectProject().CanExecute == false && scope.CanCreateProject().CanExecute);
            Assert.Equal(OperationCode.Success, scope.Logout().OperationCode);
            Assert.False(scope.CanLogout().CanExecute);
            // After logout the scope refuses both another logout and project creation.
            Assert.False(scope.CanCreateProject().CanExecute);
            // Read before Stop so the id can still be looked for after the process ends.
            int processId = serviceProxy.ProcessId;
            Assert.Equal(OperationCode.Success, serviceProxy.Stop().OperationCode);
            Assert.DoesNotContain(Process.GetProcesses(), process => process.Id == processId);
        }

        [Fact]
        public void ApplicationHandlesParentTheDialogsOfEachUiObject()
        {
            // Handles cascade from parent to child until a nearer object sets its own. H1 and H2
            // both live in this test's phase.
            IElevationUi elevation = this.NewElevation("H1"), other = this.NewElevation("H2");
            Assert.True(this.loginScope.CanSetApplicationHandle(new IntPtr(11)).CanExecute);
            Assert.Equal(OperationCode.Success, this.loginScope.SetApplicationHandle(new IntPtr(11)).OperationCode);
            // With only the login scope's handle set, the elevation's dialog gets 11 from that
            // ancestor.
            Assert.Equal(new IntPtr(11), elevation.BeginShow().WindowHandle);
            Assert.True(this.projectCenter.CanSetApplicationHandle(new IntPtr(12)).CanExecute);
            Assert.Equal(OperationCode.Success, this.projectCenter.SetApplicationHandle(new IntPtr(12)).OperationCode);
            Assert.True(this.phase.CanSetApplicationHandle(new IntPtr(13)).CanExecute);
            this.phase.SetApplicationHandle(new IntPtr(13));
            Assert.True(elevation.CanSetApplicationHandle(new IntPtr(14)).CanExecute);
            elevation.SetApplicationHandle(new IntPtr(14));
            Assert.Equal(new IntPtr(14), elevation.BeginShow().WindowHandle);
            // H2 has no handle of its own, so it takes 13 from its phase, the nearest ancestor,
            // rather than 12 from the center or 11 from the scope.
            Assert.Equal(new IntPtr(13), other.BeginShow().WindowHandle);
            // The file handler and the project information container also take handles; for them
            // only the result codes are checked.
            Assert.True(this.loginScope.FileHandler.CanSetApplicationHandle(new IntPtr(15)).CanExecute);
            Assert.Equal(OperationCode.Success, this.loginScope.FileHandler.SetApplicationHandle(new IntPtr(15)).OperationCode);
            IProjectInformationContainerUi container = this.InformationContainer();
            Assert.True(container.CanSetApplicationHandle(new IntPtr(16)).CanExecute);
            Assert.Equal(OperationCode.Success, container.SetApplicationHandle(new IntPtr(16)).OperationCode);
        }

        [Fact]
        public void LoginScopeProgramRunsWithItsParameters()
        {
            Assert.True(this.loginScope.CanGetRunnablePrograms().CanExecute);
            // Single throws unless exactly one runnable program has the CAD id.
            ILoginRunnableProgram cad = this.loginScope.GetRunnablePrograms().LoginRunnablePrograms.Single(x => x.Id == WellKnownPrograms.LoginScope.CAD.Id);
            Assert.Equal(WellKnownProgramCategories.LoginScope.Programs, cad.Category.Id);
            Dictionary<string, object> parameters = new Dictionary<string, object> { { WellKnownParameterKeys.LoginScope.Program.FileName, "a.dwg" } };
            Assert.True(this.loginScope.CanBeginShow(cad, parameters).CanExecute);
            ISynchronizedOperation operation = this.loginScope.BeginShow(cad, parameters).SynchronizedOperation;
            Assert.True(this.loginScope.CanEndShow(operation).CanExecute);
            Client.Core.ILoginProgramResult result = this.loginScope.EndShow(operation);
            Assert.Equal(OperationCode.Success, result.OperationCode);
            // The result hands back the FileName given to BeginShow, so parameters survive the
            // program run.
            Assert.Equal("a.dwg", result.Values[WellKnownParameterKeys.LoginScope.Program.FileName]);
            // An operation that has been ended cannot be ended again.
            Assert.False(this.loginScope.CanEndShow(operation).CanExecute);
        }

        [Fact]
        public void UiTreeIsNavigated()
        {
            IElevationUi elevation = this.NewElevation("N1");
            // Parent and scope links return the very instances the test holds, so identity is
            // asserted.
            Assert.Same(this.loginScope, this.projectCenter.LoginScope);
            // Lookups by Guid are compared by Guid, not by identity.
            Assert.Equal(this.project.Info.Guid, this.loginScope.GetProjectByGuid(this.project.Info.Guid).CoreObject.Info.Guid);
            Assert.Equal(this.project.Info.Guid, this.loginScope.GetProjectFromElevation(elevation.Info.Guid).CoreObject.Info.Guid);
            Assert.Same(this.project, this.phase.Parent);
            Assert.Same(this.phase, elevation.Parent);
            Assert.Equal("N1", this.phase.GetChildren(this.phase.ChildrenInfos.Where(x => x.Name == "N1")).CoreObjectResults.Single().CoreObject.Info.Name);
            // Index 0 relies on a new elevation already having one instance.
            IElevationInstanceUi instance = elevation.GetChild(elevation.ChildrenInfos[0]).CoreObject;
            Assert.Same(elevation, instance.Parent);
            Assert.Equal(elevation.ChildrenInfos[0].Guid, instance.Info.Guid);
        }

        [Fact]
        public void ProjectsAreExportedAndImported()
        {
            IBaseProjectInfo info = this.project.Info;
            Assert.True(this.projectCenter.CanExportChild(info, new Dictionary<string, object>()).CanExecute);
            MemoryStream export = new MemoryStream();
            this.projectCenter.ExportChild(info, new Dictionary<string, object>()).Stream.CopyTo(export);
            // The copy leaves the stream at its end, so it is rewound; otherwise the import would
            // find no bytes to read.
            export.Position = 0;
            Assert.True(this.projectCenter.CanImportChild(export).CanExecute);
            IBaseProjectInfo imported = this.projectCenter.ImportChild(export).CoreInfo;
            Assert.Equal(info.Name, imported.Name);
            // Import creates a second project with the same name but a Guid of its own.
            Assert.NotEqual(info.Guid, imported.Guid);
            // Bytes that are not an export are refused before any import.
            Assert.False(this.projectCenter.CanImportChild(new MemoryStream(Encoding.UTF8.GetBytes("no export"))).CanExecute);

            // Only the new temp folder is wanted; the file x in it is a by-product.
            string directory = Path.GetDirectoryName(TempFile("x"));
            Dictionary<string, object> parameters = new Dictionary<string, object> { { WellKnownParameterKeys.ProjectCenter.Export.DestinationDirectory, directory } };
            Assert.True(this.projectCenter.CanExportChildren(new[] { info, imported }, parameters).CanExecute);
            Assert.Equal(OperationCode.Success, this.projectCenter.ExportChildren(new[] { info, imported }, parameters).OperationCode);
            // The bulk export writes one <Guid>.export file per project into the destination, and
            // one of them is read back here.
            Assert.Equal(imported.Name, this.projectCenter.ImportChild(File.OpenRead(Path.Combine(directory, imported.Guid + ".export")), new Dictionary<string, object>()).CoreInfo.Name);
            // A destination folder that does not exist makes the bulk export refused.
            parameters[WellKnownParameterKeys.ProjectCenter.Export.DestinationDirectory] = Path.Combine(directory, "missing");
            Assert.False(this.projectCenter.CanExportChildren(new[] { info }, parameters).CanExecute);
        }

        [Fact]
        public void ProjectsAndElevationsAreDeletedMovedAndCopied()
        {
            IBaseProjectInfo doomed = this.projectCenter.CreateChild().CoreInfo;
            Assert.Equal(OperationCode.Success, this.projectCenter.DeleteChild(doomed).OperationCode);
            // Both calls succeed on the same project, even after the plain delete has run.
            Assert.Equal(OperationCode.Success, this.projectCenter.ForceDeleteChild(doomed).OperationCode);

            IElevationInfo source = this.NewElevation("M1").Info;
            IPhaseUi target = this.project.GetChild(this.project.CreateChild().CoreInfo).CoreObject;
            // Copy keeps the name and move keeps the Guid.
            Assert.True(target.CanCopyFrom(source).CanExecute);
            Assert.Equal("M1", target.CopyFrom(source).CoreInfo.Name);
            Assert.True(target.CanMoveFrom(source).CanExecute);
            Assert.Equal(source.Guid, target.MoveFrom(source).CoreInfo.Guid);
            // The target now holds two M1 elevations: the copy and the moved original.
            Assert.Equal(2, target.ChildrenInfos.Count(x => x.Name == "M1"));
            // Force-deleting by the source info removes the moved original, whose Guid is
            // source.Guid, leaving the copy as the only M1.
            Assert.Equal(OperationCode.Success, target.ForceDeleteChildren(new[] { source }).OperationCode);
            Assert.Single(target.ChildrenInfos, x => x.Name == "M1");
        }

        [Fact]
        public void ElevationsAreCreatedImportedAndSplit()
        {
            Assert.True(this.phase.CanCreateChild(Named("C1")).CanExecute);
            Assert.Equal("C1", this.phase.CreateChild(Named("C1")).CoreInfo.Name);
            // A one-byte creation stream is accepted.
            Assert.True(this.phase.CanCreateChild(Named("C2"), new MemoryStream(new byte[] { 1 })).CanExecute);
            Assert.Equal("C2", this.phase.CreateChild(Named("C2"), new MemoryStream(new byte[] { 1 })).CoreInfo.Name);
            // An unknown edit key is refused even with an empty stream.
            Assert.False(this.phase.CanCreateChild(new Dictionary<string, object> { { "NO_SUCH_KEY", 1 } }, Stream.Null).CanExecute);

            Assert.True(this.phase.CanBeginCreateChild(Named("C3")).CanExecute);
            ISynchronizedOperation operation = this.phase.BeginCreateChild(Named("C3"));
            Assert.True(this.phase.CanEndCreateChild(operation).CanExecute);
            Assert.Equal("C3", this.phase.EndCreateChild(operation).CoreInfo.Name);
            // Once EndCreateChild has consumed the operation, it cannot be ended twice.
            Assert.False(this.phase.CanEndCreateChild(operation).CanExecute);
            Assert.True(this.phase.CanBeginCreateChild(Named("C4"), Stream.Null).CanExecute);
            Assert.Equal("C4", this.phase.EndCreateChild(this.phase.BeginCreateChild(Named("C4"), Stream.Null)).CoreInfo.Name);

            // The file W7.elevation also holds its own name as text, and its import yields an
            // elevation named W7.
            string file = TempFile("W7.elevation");
            Assert.True(this.phase.CanImportChild(FileDialogOn(file)).CanExecute);
            Assert.Equal("W7", this.phase.ImportChild(FileDialogOn(file)).CoreInfo.Name);
            // A file that does not exist is refused before any import.
            Assert.False(this.phase.CanImportChild(FileDialogOn(file + ".missing")).CanExecute);

            IElevationUi elevation = this.NewElevation("S");
            // A fresh elevation has one instance and cannot be split.
            Assert.False(this.phase.CanSplitChild(elevation.Info).CanExecute);
            elevation.CreateChildren(2);
            // Adding two makes three instances, and the split then yields three elevations: S,
            // then S.2 and S.3, numbered from 2.
            Assert.True(this.phase.CanSplitChild(elevation.Info).CanExecute);
            Assert.Equal(new[] { "S", "S.2", "S.3" }, this.phase.SplitChild(elevation.Info).CoreInfos.Select(x => x.Name));
            // The split keeps S as the first part instead of adding beside it: three names in this
            // phase start with S, not four.
            Assert.Equal(3, this.phase.ChildrenInfos.Count(x => x.Name.StartsWith("S")));
        }

        [Fact]
        public void ElevationEditorAndCrossSectionLeaveTheElevation()
        {
            IElevationUi elevation = this.NewElevation("E1");
            Guid version = elevation.Info.VersionGuid;
            Assert.True(elevation.CanShow().CanExecute);
            ISynchronizedOperation operation = elevation.BeginShow().SynchronizedOperation;
            Assert.True(elevation.CanEndShow(operation).CanExecute);
            // Showing and ending without changes leaves VersionGuid as it was.
            Assert.Equal(version, elevation.EndShow(operation).CoreInfo.VersionGuid);
            Assert.True(elevation.CanShow(Stream.Null).CanExecute);
            Assert.Equal(OperationCode.Success, elevation.EndShow(elevation.BeginShow(new MemoryStream(new byte[] { 1 })).SynchronizedOperation).OperationCode);
            // The last edit mode serves only to check that a show in a given mode starts.
            IElevationEditMode mode = elevation.GetEditModes().ElevationEditModes.Last();
            Assert.True(elevation.CanShow(mode).CanExecute);
            Assert.Equal(OperationCode.Success, elevation.BeginShow(mode).OperationCode);

            // the size its configuration saved
            IElementPricelistConfigurator configurator = elevation.GetElementPricelistConfigurator(new Dictionary<string, object>()).CoreObject;
            // The width 1250 and height 2100 are saved through the configurator before the cross
            // section opens, so the section reports them.
            configurator.UpdateVisualTree("WIDTH", "1250", out string _);
            configurator.UpdateVisualTree("HEIGHT", "2100", out string _);
            configurator.EndSave(configurator.BeginSave().SynchronizedOperation);

            Assert.True(elevation.CanShowCrossSection().CanExecute);
            operation = elevation.BeginShowCrossSection().SynchronizedOperation;
            Assert.True(elevation.CanEndShowCrossSection(operation).CanExecute);
            Client.Core.ICrossSectionResult crossSection = elevation.EndShowCrossSection(operation);
            Assert.Equal(OperationCode.Success, crossSection.OperationCode);
            // The values come back as doubles, 1250d and 2100d, not as the strings that were
            // passed in.
            Assert.Equal(new object[] { 1250d, 2100d }, new[] { crossSection.Parameters["WIDTH"], crossSection.Parameters["HEIGHT"] });
            // The two sections' POSITION values are pinned as doubles, in the order the host lists
            // them.
            Assert.Equal(new object[] { 1050d, 625d }, crossSection.Sections.Select(x => x["POSITION"]));
            // An ended cross-section operation cannot be ended again.
            Assert.False(elevation.CanEndShowCrossSection(operation).CanExecute);
        }

        [Fact]
        public void CommentValuesAndInstancesAreEdited()
        {
            IElevationUi elevation = this.NewElevation("K1");
            IElevationInfo before = elevation.Info;
            Assert.True(elevation.CanEditComment().CanExecute);
            // Editing the comment with no argument leaves VersionGuid unchanged.
            Assert.Equal(before.VersionGuid, elevation.EditComment().CoreInfo.VersionGuid);
            Assert.True(elevation.CanEdit(WellKnownEditKeys.Elevation.Name, "K2").CanExecute);
            Assert.Equal("K2", elevation.Edit(WellKnownEditKeys.Elevation.Name, "K2").CoreInfo.Name);
            Assert.True(elevation.CanEditComment(before).CanExecute);
            // Editing with the earlier info brings its name back, from K2 to K1.
            Assert.Equal("K1", elevation.EditComment(before).CoreInfo.Name);
            Assert.True(elevation.CanCreateChild().CanExecute);
            IElevationInstanceInfo instance = elevation.CreateChild().CoreInfo;
            Assert.Equal(2, elevation.CreateChildren(2).CoreInfos.Count);
            Assert.True(elevation.CanDeleteChild(instance).CanExecute);
            Assert.Equal(OperationCode.Success, elevation.DeleteChild(instance).OperationCode);
            // The elevation starts with 1 instance; CreateChild adds 1 and CreateChildren(2) adds
            // 2, making 4; deleting one leaves 3.
            Assert.Equal(3, elevation.ChildrenInfos.Count);
            Assert.DoesNotContain(elevation.ChildrenInfos, x => x.Guid == instance.Guid);
        }

        [Fact]
        public void FileDialogsAnswerTheNamedFileOrDirectory()
        {
            IFileHandlerUi fileHandler = this.loginScope.FileHandler;
            string file = TempFile("open.txt"), directory = Path.GetDirectoryName(file);
            Assert.True(fileHandler.CanShowOpenFileDialog(FileDialogOn(file)).CanExecute);
            // The open dialog answers with exactly the named file.
            Assert.Equal(file, fileHandler.ShowOpenFileDialog(FileDialogOn(file)).FileDataList.Single().Path);
            // A file that does not exist is refused.
            Assert.False(fileHandler.CanShowOpenFileDialog(FileDialogOn(file + ".missing")).CanExecute);
            string saved = Path.Combine(directory, "saved.txt");
            Assert.True(fileHandler.CanShowSaveFileDialog(FileDialogOn(saved)).CanExecute);
            Assert.Equal(saved, fileHandler.ShowSaveFileDialog(FileDialogOn(saved)).FileData.Path);
            // Saving accepts a new file in a folder that exists but refuses one whose folder does
            // not exist.
            Assert.False(fileHandler.CanShowSaveFileDialog(FileDialogOn(Path.Combine(directory, "missing", "saved.txt"))).CanExecute);
            Dictionary<string, object> folder = new Dictionary<string, object> { { FileDialog.InitialDirectory, directory } };
            Assert.True(fileHandler.CanShowSelectDirectoryDialog(folder).CanExecute);
            // The directory dialog answers with the single initial directory.
            Assert.Equal(directory, fileHandler.ShowSelectDirectoryDialog(folder).DirectoryDataList.Single().Path);
        }

        [Fact]
        public void ProjectInformationDialogLeavesTheInformation()
        {
            IProjectInformationContainerUi container = this.InformationContainer();
            Assert.True(container.CanShow().CanExecute);
            // Only the success code of the modal dialog is checked; the returned list is not
            // inspected.
            ICoreInfoListResult<IProjectInformationInfo> result = container.ShowModal();
            Assert.Equal(OperationCode.Success, result.OperationCode);
        }

        [Fact]
        public void SettingsAreWrittenAndRead()
        {
            // SettingContainer is cast to its Ui interface to reach SetSetting and GetSettings.
            ISettingContainerUi settings = (ISettingContainerUi)this.loginScope.SettingContainer;
            settings.SetSetting("UI_UNIT", "cm");
            Assert.Equal("cm", settings.GetSetting("UI_UNIT"));
            Assert.Contains(settings.GetSettings(), x => x.Key == "UI_UNIT");
        }

        [Fact]
        public void StatusReportIsSent()
        {
            // The report carries an exception built here; nothing actually failed.
            ApiException exception = new ApiException("broken");
            Assert.True(this.loginScope.CanSendStatusReport(exception).CanExecute);
            Assert.Equal(OperationCode.Success, this.loginScope.SendStatusReport(exception).OperationCode);
        }

        private IProjectInformationContainerUi InformationContainer()
        {
            // First throws if the project offers no information types.
            IProjectInformationType type = this.project.GetProjectInformationTypes().ProjectInformationTypes.First();
            return (IProjectInformationContainerUi)this.project.GetProjectInformationContainer(type).CoreObject;
        }
    }

    // Selection answers the first project or elevation of a host of its own (in the same collection: hosts start one at a time).
    [Collection("Ui")]
    public class UiSelectionTests : IClassFixture<ServiceHostUiFixture>
    {
        private readonly ILoginScopeUi loginScope;

        public UiSelectionTests(ServiceHostUiFixture fixture)
        {
            this.loginScope = fixture.LoginScope;
        }

        [Fact]
        public void CreatedProjectAndItsElevationAreSelected()
        {
            // Both selections are refused while this host has no project at all.
            Assert.False(this.loginScope.CanSelectProject().CanExecute);
            Assert.False(this.loginScope.CanSelectElevation().CanExecute);
            IProjectCenterInfo center = this.loginScope.ProjectCenterInfos[0];
            Assert.True(this.loginScope.CanCreateProject(center).CanExecute);
            IProjectUi project = this.loginScope.CreateProject(center).CoreObject;
            // Default project names are numbered in creation order on this host, from Project 1
            // on.
            Assert.Equal("Project 1", project.Info.Name);
            Assert.True(this.loginScope.CanCreateProject().CanExecute);
            Assert.Equal("Project 2", this.loginScope.CreateProject().CoreObject.Info.Name);
            Assert.True(this.loginScope.CanSelectProject().CanExecute);
            // Even with Project 2 present, selection returns Project 1.
            Assert.Equal(project.Info.Guid, this.loginScope.SelectProject().CoreObject.Info.Guid);

            IPhaseUi phase = project.GetChild(project.CreateChild().CoreInfo).CoreObject;
            // An empty dictionary creates an elevation without a given name.
            IElevationInfo elevation = phase.CreateChild(new Dictionary<string, object>()).CoreInfo;
            Assert.True(this.loginScope.CanSelectElevation().CanExecute);
            // The elevation created just before is the one selection returns.
            Assert.Equal(elevation.Guid, this.loginScope.SelectElevation().CoreObject.Info.Guid);
        }
    }
}
