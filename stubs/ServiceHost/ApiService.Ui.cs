// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the operations of the Ui client
// (login, application handles, login scope programs, project and elevation selection, project creation, import and
// export, elevation creation, import and split, the elevation editor and cross section, the comment, file and
// project information dialogs, status reports). The stand-in host cannot show the CAD program's dialogs: it answers
// each Ui operation as a user who confirms the dialog with its default choice would (the first project of the given
// centre, the file named in the request's parameters, the elevation left as it was, ...), computed from the request
// and its model. Its dialogs have no window of their own: a window handle it answers is the one they are parented to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using FileDialog = Telmelia.Lk.Api.Shared.WellKnownParameterKeys.LoginScope.FileDialog;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        private readonly Dictionary<ModelObject, long> applicationHandles = new Dictionary<ModelObject, long>();
        private readonly Dictionary<Guid, Dictionary<string, object>> dialogParameters = new Dictionary<Guid, Dictionary<string, object>>();
        private long defaultApplicationHandle;

        #region login

        public ServiceProxyCanLoginResponse ServiceProxyCanLogin(ServiceProxyCanLoginRequest request) => Can(new ServiceProxyCanLoginResponse(), Guid.Empty, this.UiLoginRestriction(request));

        public LoginResponse Login(LoginRequest request)
        {
            return Run(new LoginResponse(), this.UiLoginRestriction(request), r => r.NewCoreObjectId = this.model.Add(new LoginScopeObject { Arguments = request.LoginArguments }).Id);
        }

        #endregion

        #region application handles (the login scope's is the default of every object)

        public LoginScopeCanSetApplicationhandleResponse LoginScopeCanSetApplicationhandle(LoginScopeCanSetApplicationHandleRequest request) => Can(new LoginScopeCanSetApplicationhandleResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeSetApplicationHandleResponse LoginScopeSetApplicationHandle(LoginScopeSetApplicationHandleRequest request)
        {
            return Run(new LoginScopeSetApplicationHandleResponse(), this.SessionRestriction(request), r => this.defaultApplicationHandle = request.UiHandle);
        }

        public ProjectCenterCanSetApplicationHandleResponse ProjectCenterCanSetApplicationHandle(ProjectCenterCanSetApplicationHandleRequest request) => Can(new ProjectCenterCanSetApplicationHandleResponse(), request.CoreObjectId, this.DialogRestriction<ProjectCenterObject>(request));

        public ProjectCenterSetApplicationHandleResponse ProjectCenterSetApplicationHandle(ProjectCenterSetApplicationHandleRequest request) => this.SetHandle<ProjectCenterObject, ProjectCenterSetApplicationHandleResponse>(request);

        public PhaseCanSetApplicationHandleResponse PhaseCanSetApplicationHandle(PhaseCanSetApplicationHandleRequest request) => Can(new PhaseCanSetApplicationHandleResponse(), request.CoreObjectId, this.DialogRestriction<PhaseObject>(request));

        public PhaseSetApplicationHandleResponse PhaseSetApplicationHandle(PhaseSetApplicationHandleRequest request) => this.SetHandle<PhaseObject, PhaseSetApplicationHandleResponse>(request);

        public ElevationCanSetApplicationHandleResponse ElevationCanSetApplicationHandle(ElevationCanSetApplicationHandleRequest request) => Can(new ElevationCanSetApplicationHandleResponse(), request.CoreObjectId, this.DialogRestriction<ElevationObject>(request));

        public ElevationSetApplicationHandleResponse ElevationSetApplicationHandle(ElevationSetApplicationHandleRequest request) => this.SetHandle<ElevationObject, ElevationSetApplicationHandleResponse>(request);

        public FileHandlerCanSetApplicationHandleResponse FileHandlerCanSetApplicationHandle(FileHandlerCanSetApplicationHandleRequest request) => Can(new FileHandlerCanSetApplicationHandleResponse(), request.CoreObjectId, this.DialogRestriction<FileHandlerObject>(request));

        public FileHandlerSetApplicationHandleResponse FileHandlerSetApplicationHandle(FileHandlerSetApplicationHandleRequest request) => this.SetHandle<FileHandlerObject, FileHandlerSetApplicationHandleResponse>(request);

        public ProjectInformationContainerCanSetApplicationhandleResponse ProjectInformationContainerCanSetApplicationHandle(ProjectInformationContainerCanSetApplicationHandleRequest request) => Can(new ProjectInformationContainerCanSetApplicationhandleResponse(), request.CoreObjectId, this.DialogRestriction<ProjectInformationContainerObject>(request));

        public ProjectInformationContainerSetApplicationHandleResponse ProjectInformationContainerSetApplicationHandle(ProjectInformationContainerSetApplicationHandleRequest request) => this.SetHandle<ProjectInformationContainerObject, ProjectInformationContainerSetApplicationHandleResponse>(request);

        #endregion

        #region login scope programs (a program's result is the parameters it ran with)

        public LoginScopeCanGetRunnableProgramsResponse LoginScopeCanGetRunnablePrograms(LoginScopeCanGetRunnableProgramsRequest request) => Can(new LoginScopeCanGetRunnableProgramsResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public GetLoginRunnablesResponse GetLoginRunnables(GetLoginRunnablesRequest request)
        {
            return Run(new GetLoginRunnablesResponse(), this.SessionRestriction(request), r => r.LoginRunnablePrograms = LoginPrograms().Cast<ILoginRunnableProgram>().ToList());
        }

        public LoginScopeCanBeginShowResponse LoginScopeCanBeginShow(LoginScopeCanBeginShowRequest request) => Can(new LoginScopeCanBeginShowResponse(), request.CoreObjectId, this.ProgramRestriction(request));

        public LoginScopeShowResponse LoginScopeShow(LoginScopeShowRequest request) => this.BeginDialog(new LoginScopeShowResponse(), request.CoreObjectId, this.ProgramRestriction(request), request.Parameters);

        public LoginScopeCanEndShowResponse LoginScopeCanEndShow(LoginScopeCanEndShowRequest request) => Can(new LoginScopeCanEndShowResponse(), request.CoreObjectId, this.SessionRestriction(request) ?? this.EndRestriction(request));

        public LoginScopeEndShowResponse LoginScopeEndShow(LoginScopeEndShowRequest request)
        {
            return Run(new LoginScopeEndShowResponse(), this.SessionRestriction(request) ?? this.EndRestriction(request), r => r.LoginProgramData = new LoginProgramData(this.EndDialog(request).ToDictionary(x => x.Key, x => Convert.ToString(x.Value))));
        }

        #endregion

        #region selecting and creating projects and elevations

        public LoginScopeCanSelectProjectResponse LoginScopeCanSelectProject(LoginScopeCanSelectProjectRequest request) => Can(new LoginScopeCanSelectProjectResponse(), request.CoreObjectId, this.SelectProjectRestriction(request));

        // The dialog lists the projects of the centres in their order; the first is chosen.
        public LoginScopeSelectProjectResponse LoginScopeSelectProject(LoginScopeSelectProjectRequest request)
        {
            return Run(new LoginScopeSelectProjectResponse(), this.SelectProjectRestriction(request), r => r.ProjectSource = Source(this.FirstProject()));
        }

        public LoginScopeCanSelectElevationResponse LoginScopeCanSelectElevation(LoginScopeCanSelectElevationRequest request) => Can(new LoginScopeCanSelectElevationResponse(), request.CoreObjectId, this.SelectElevationRestriction(request));

        public LoginScopeSelectElevationResponse LoginScopeSelectElevation(LoginScopeSelectElevationRequest request)
        {
            return Run(new LoginScopeSelectElevationResponse(), this.SelectElevationRestriction(request), r =>
            {
                ElevationObject elevation = this.FirstElevation();
                ProjectSource project = Source((ProjectObject)elevation.Parent.Parent);
                r.ElevationSource = new ElevationSource { ProjectDirectory = project.ProjectDirectory, ProjectGuid = project.ProjectGuid, ProjectType = project.ProjectType, ElevationGuid = elevation.Data.ElevationGuid };
            });
        }

        public LoginScopeCanCreateProjectResponse LoginScopeCanCreateProject(LoginScopeCanCreateProjectRequest request) => Can(new LoginScopeCanCreateProjectResponse(), request.CoreObjectId, this.CreateProjectRestriction(request));

        // The new project gets the name the dialog proposes, in the centre of the directory (the first root centre by default).
        public LoginScopeCreateProjectResponse LoginScopeCreateProject(LoginScopeCreateProjectRequest request)
        {
            return Run(new LoginScopeCreateProjectResponse(), this.CreateProjectRestriction(request), r =>
                r.ProjectSource = Source(this.AddProject(this.DialogCenter(request.ProjectDirectory), new ProjectObject { Name = $"Project {Projects(this.projectCenters).Count() + 1}" })));
        }

        #endregion

        #region project import (of an export) and export to the destination directory

        public MessageResponse<ProjectCenterCanImportChildResponse> ProjectCenterCanImportChild(StreamedMessageRequest<ProjectCenterCanImportChildRequest> request)
        {
            ProjectCenterCanImportChildRequest header = request.Deserialize().Header;
            return new MessageResponse<ProjectCenterCanImportChildResponse> { Header = Can(new ProjectCenterCanImportChildResponse(), header.CoreObjectId, this.ImportRestriction(header, Exported(request.Body))) }.Serialize();
        }

        // The export's project comes back with its properties, under its own guid unless a project has it already.
        public MessageResponse<ProjectCenterImportChildResponse> ProjectCenterImportChild(StreamedMessageRequest<ProjectCenterImportChildRequest> request)
        {
            ProjectCenterImportChildRequest header = request.Deserialize().Header;
            string[] exported = Exported(request.Body);
            return new MessageResponse<ProjectCenterImportChildResponse>
            {
                Header = Run(new ProjectCenterImportChildResponse(), this.ImportRestriction(header, exported), r =>
                {
                    Guid guid = Guid.Parse(exported[1]);
                    ProjectObject project = new ProjectObject { Guid = this.FindProject(guid) == null ? guid : Guid.NewGuid(), Name = exported[2], JobNumber = exported[3], OfferNumber = exported[4], Status = int.Parse(exported[5]) };
                    r.LkGuid = this.AddProject(this.Center(header), project).Guid;
                })
            }.Serialize();
        }

        public ProjectCenterCanExportChildrenResponse ProjectCenterCanExportChildren(ProjectCenterCanExportChildrenRequest request) => Can(new ProjectCenterCanExportChildrenResponse(), request.CoreObjectId, this.ExportChildrenRestriction(request));

        // Each project is exported (as ExportChild does) to <destination directory>/<project guid>.export.
        public ProjectCenterExportChildrenResponse ProjectCenterExportChildren(ProjectCenterExportChildrenRequest request)
        {
            return Run(new ProjectCenterExportChildrenResponse(), this.ExportChildrenRestriction(request), r =>
            {
                foreach (ProjectObject project in request.ProjectGuids.Select(this.FindProject))
                {
                    File.WriteAllText(Path.Combine(Parameter(request.Parameters, WellKnownParameterKeys.ProjectCenter.Export.DestinationDirectory), project.Guid + ".export"), Describe(project));
                }
            });
        }

        #endregion

        #region creating, importing and splitting elevations

        public MessageResponse<PhaseCanCreateChildWithStreamResponse> PhaseCanCreateChildWithStream(StreamedMessageRequest<PhaseCanCreateChildWithStreamRequest> request)
        {
            PhaseCanCreateChildWithStreamRequest header = request.Deserialize().Header;
            return new MessageResponse<PhaseCanCreateChildWithStreamResponse> { Header = Can(new PhaseCanCreateChildWithStreamResponse(), header.CoreObjectId, this.DialogRestriction<PhaseObject>(header) ?? this.CreateRestriction(header)) }.Serialize();
        }

        // The elevation dialog opens on the content and the parameters; confirmed, it creates the elevation they describe.
        public MessageResponse<PhaseCreateChildWithStreamResponse> PhaseCreateChildWithStream(StreamedMessageRequest<PhaseCreateChildWithStreamRequest> request)
        {
            PhaseCreateChildWithStreamRequest header = request.Deserialize().Header;
            return new MessageResponse<PhaseCreateChildWithStreamResponse>
            {
                Header = Run(new PhaseCreateChildWithStreamResponse(), this.DialogRestriction<PhaseObject>(header) ?? this.CreateRestriction(header), r => r.LkGuid = this.PhaseCreateChild(header).LkGuid)
            }.Serialize();
        }

        public PhaseCanBeginCreateChildResponse PhaseCanBeginCreateChild(PhaseCanBeginCreateChildRequest request) => Can(new PhaseCanBeginCreateChildResponse(), request.CoreObjectId, this.DialogRestriction<PhaseObject>(request) ?? this.CreateRestriction(request));

        public PhaseBeginCreateChildResponse PhaseBeginCreateChild(PhaseBeginCreateChildRequest request) => this.BeginDialog(new PhaseBeginCreateChildResponse(), request.CoreObjectId, this.DialogRestriction<PhaseObject>(request) ?? this.CreateRestriction(request), request.Parameters);

        public MessageResponse<PhaseCanBeginCreateChildResponse> PhaseCanBeginCreateChildWithStream(StreamedMessageRequest<PhaseCanBeginCreateChildRequest> request)
        {
            return new MessageResponse<PhaseCanBeginCreateChildResponse> { Header = this.PhaseCanBeginCreateChild(request.Deserialize().Header) }.Serialize();
        }

        public MessageResponse<PhaseBeginCreateChildResponse> PhaseBeginCreateChildWithStream(StreamedMessageRequest<PhaseBeginCreateChildRequest> request)
        {
            return new MessageResponse<PhaseBeginCreateChildResponse> { Header = this.PhaseBeginCreateChild(request.Deserialize().Header) }.Serialize();
        }

        public PhaseCanEndCreateChildResponse PhaseCanEndCreateChild(PhaseCanEndCreateChildRequest request) => Can(new PhaseCanEndCreateChildResponse(), request.CoreObjectId, this.EndRestriction(request));

        public PhaseEndCreateChildResponse PhaseEndCreateChild(PhaseEndCreateChildRequest request)
        {
            return Run(new PhaseEndCreateChildResponse(), this.EndRestriction(request), r =>
            {
                Guid guid = this.PhaseCreateChild(new PhaseCreateChildRequest { CoreObjectId = request.CoreObjectId, Parameters = this.EndDialog(request), UseUi = request.UseUi }).LkGuid;
                r.ChildData = this.Elevation(request.CoreObjectId, guid).Data;
            });
        }

        public PhaseCanImportChildResponse PhaseCanImportChild(PhaseCanImportChildRequest request) => Can(new PhaseCanImportChildResponse(), request.CoreObjectId, this.ImportElevationRestriction(request));

        // The file dialog's file is imported as an elevation named after the file.
        public PhaseImportChildResponse PhaseImportChild(PhaseImportChildRequest request)
        {
            return Run(new PhaseImportChildResponse(), this.ImportElevationRestriction(request), r => r.LkGuid = this.PhaseCreateChild(new PhaseCreateChildRequest
            {
                CoreObjectId = request.CoreObjectId,
                Parameters = new Dictionary<string, object> { { WellKnownEditKeys.Elevation.Name, Path.GetFileNameWithoutExtension(DialogPath(request.Parameters)) } },
                UseUi = request.UseUi
            }).LkGuid);
        }

        public PhaseCanSplitChildResponse PhaseCanSplitChild(PhaseCanSplitChildRequest request) => Can(new PhaseCanSplitChildResponse(), request.CoreObjectId, this.SplitRestriction(request));

        // Splits an elevation into one elevation per instance: the first instance stays, each other one gets a copy.
        public PhaseSplitChildResponse PhaseSplitChild(PhaseSplitChildRequest request)
        {
            return Run(new PhaseSplitChildResponse(), this.SplitRestriction(request), r =>
            {
                ElevationObject elevation = this.Elevation(request.CoreObjectId, request.ChildGuid);
                List<ElevationInstanceObject> instances = elevation.Instances.Skip(1).ToList();
                Change(elevation, () => SetAmount(elevation, 1));
                r.AffectedElevations = new List<ElevationInfoData> { elevation.Data };
                foreach (ElevationInstanceObject instance in instances)
                {
                    ElevationObject copy = new ElevationObject { Parent = elevation.Parent, Data = Clone(elevation.Data) };
                    copy.Data.ElevationGuid = Guid.NewGuid();
                    copy.Data.VersionGuid = Guid.NewGuid();
                    copy.Data.Number = $"{elevation.Data.Number}.{instances.IndexOf(instance) + 2}";
                    instance.Parent = copy;
                    copy.Instances.Add(instance);
                    this.AddElevation(request.CoreObjectId, copy);
                    r.AffectedElevations.Add(copy.Data);
                }
            });
        }

        #endregion

        #region elevation editor, cross section and comment

        public ElevationCanShowResponse ElevationCanShow(ElevationCanShowRequest request) => Can(new ElevationCanShowResponse(), request.CoreObjectId, this.ShowRestriction(request));

        // The editor closes with the elevation left as it was.
        public ElevationShowResponse ElevationShow(ElevationShowRequest request) => this.Show(new ElevationShowResponse(), request);

        public MessageResponse<ElevationCanShowWithStreamResponse> ElevationCanShowWithStream(StreamedMessageRequest<ElevationCanShowWithStreamRequest> request)
        {
            ElevationCanShowWithStreamRequest header = request.Deserialize().Header;
            return new MessageResponse<ElevationCanShowWithStreamResponse> { Header = Can(new ElevationCanShowWithStreamResponse(), header.CoreObjectId, this.ShowRestriction(header)) }.Serialize();
        }

        public MessageResponse<ElevationShowWithStreamResponse> ElevationShowWithStream(StreamedMessageRequest<ElevationShowWithStreamRequest> request)
        {
            return new MessageResponse<ElevationShowWithStreamResponse> { Header = this.Show(new ElevationShowWithStreamResponse(), request.Deserialize().Header) }.Serialize();
        }

        public ElevationCanEndShowResponse ElevationCanEndShow(ElevationCanEndShowRequest request) => Can(new ElevationCanEndShowResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ElevationCanShowCrossSectionResponse ElevationCanShowCrossSection(ElevationCanShowCrossSectionRequest request) => Can(new ElevationCanShowCrossSectionResponse(), request.CoreObjectId, this.DialogRestriction<ElevationObject>(request));

        public ElevationBeginShowCrossSectionResponse ElevationBeginShowCrossSection(ElevationBeginShowCrossSectionRequest request) => this.BeginDialog(new ElevationBeginShowCrossSectionResponse(), request.CoreObjectId, this.DialogRestriction<ElevationObject>(request), null);

        public ElevationCanEndShowCrossSectionResponse ElevationCanEndShowCrossSection(ElevationCanEndShowCrossSectionRequest request) => Can(new ElevationCanEndShowCrossSectionResponse(), request.CoreObjectId, this.EndRestriction(request));

        // The dialog proposes a horizontal and a vertical section through the middle of the elevation.
        public ElevationEndShowCrossSectionResponse ElevationEndShowCrossSection(ElevationEndShowCrossSectionRequest request)
        {
            return Run(new ElevationEndShowCrossSectionResponse(), this.EndRestriction(request), r =>
            {
                this.EndDialog(request);
                ElevationInfoData data = this.model.Get<ElevationObject>(request.CoreObjectId).Data;
                r.CrossSectionData = new CrossSectionData
                {
                    Parameters = new Dictionary<string, object> { { "WIDTH", data.Width }, { "HEIGHT", data.Height } },
                    Sections = new List<Dictionary<string, object>>
                    {
                        new Dictionary<string, object> { { "ORIENTATION", "HORIZONTAL" }, { "POSITION", data.Height / 2 } },
                        new Dictionary<string, object> { { "ORIENTATION", "VERTICAL" }, { "POSITION", data.Width / 2 } }
                    }
                };
            });
        }

        public ElevationCanEditCommentResponse ElevationCanEditComment(ElevationCanEditCommentRequest request) => Can(new ElevationCanEditCommentResponse(), request.CoreObjectId, this.CommentRestriction(request));

        // The comment dialog of the version closes with the comment left as it was.
        public ElevationEditCommentResponse ElevationEditComment(ElevationEditCommentRequest request)
        {
            return Run(new ElevationEditCommentResponse(), this.CommentRestriction(request), r => r.ElevationInfo = this.Version(request));
        }

        #endregion

        #region file dialogs (the file or directory named by the initial directory and file name)

        public FileHandlerCanShowOpenFileDialogResponse FileHandlerCanShowOpenFileDialog(FileHandlerCanShowOpenFileDialogRequest request) => Can(new FileHandlerCanShowOpenFileDialogResponse(), request.CoreObjectId, this.OpenFileRestriction(request));

        public FileHandlerShowOpenFileDialogResponse FileHandlerShowOpenFileDialog(FileHandlerShowOpenFileDialogRequest request)
        {
            return Run(new FileHandlerShowOpenFileDialogResponse(), this.OpenFileRestriction(request), r => r.FileData = new List<IFileData> { DialogFile(DialogPath(request.Parameters)) });
        }

        public FileHandlerCanShowSaveFileDialogResponse FileHandlerCanShowSaveFileDialog(FileHandlerCanShowSaveFileDialogRequest request) => Can(new FileHandlerCanShowSaveFileDialogResponse(), request.CoreObjectId, this.SaveFileRestriction(request));

        public FileHandlerShowSaveFileDialogResponse FileHandlerShowSaveFileDialog(FileHandlerShowSaveFileDialogRequest request)
        {
            return Run(new FileHandlerShowSaveFileDialogResponse(), this.SaveFileRestriction(request), r => r.FileData = DialogFile(DialogPath(request.Parameters)));
        }

        public FileHandlerCanShowSelectDirectoryDialogResponse FilehandlerCanShowSelectDirectoryDialog(FileHandlerCanShowSelectDirectoryDialogRequest request) => Can(new FileHandlerCanShowSelectDirectoryDialogResponse(), request.CoreObjectId, this.DirectoryDialogRestriction(request));

        public FileHandlerShowSelectDirectoryDialogResponse FileHandlerShowSelectDirectoryDialog(FileHandlerShowSelectDirectoryDialogRequest request)
        {
            return Run(new FileHandlerShowSelectDirectoryDialogResponse(), this.DirectoryDialogRestriction(request), r =>
            {
                DirectoryInfo directory = new DirectoryInfo(Parameter(request.Parameters, FileDialog.InitialDirectory));
                r.DirectoryData = new List<IDirectoryData> { new DirectoryData { Name = directory.Name, Path = directory.FullName, Uri = new Uri(directory.FullName).AbsoluteUri, LastChangedDate = (ulong)directory.LastWriteTimeUtc.Ticks } };
            });
        }

        #endregion

        #region project information dialog and status report

        public ProjectInformationContainerCanShowResponse ProjectInformationContainerCanShow(ProjectInformationContainerCanShowRequest request) => Can(new ProjectInformationContainerCanShowResponse(), request.CoreObjectId, this.DialogRestriction<ProjectInformationContainerObject>(request));

        // The dialog closes with the project information left as it was.
        public ProjectInformationContainerShowModalResponse ProjectInformationContainerShowModal(ProjectInformationContainerShowModalRequest request) => Run(new ProjectInformationContainerShowModalResponse(), this.DialogRestriction<ProjectInformationContainerObject>(request), r => { });

        public LoginScopeCanSendStatusReportResponse LoginScopeCanSendStatusReport(LoginScopeCanSendStatusReportRequest request) => Can(new LoginScopeCanSendStatusReportResponse(), request.CoreObjectId, this.StatusReportRestriction(request));

        // The report dialog sends the report as it was filled in.
        public LoginScopeSendStatusReportResponse LoginScopeSendStatusReport(LoginScopeSendStatusReportRequest request)
        {
            return Run(new LoginScopeSendStatusReportResponse(), this.StatusReportRestriction(request), r => { });
        }

        #endregion

        #region restrictions and helpers

        private string UiLoginRestriction(LoginRequest request) => request.LoginArguments == null ? "No login arguments were sent." : this.UiRestriction(request);

        private string DialogRestriction<T>(BaseMethodRequest request) where T : ModelObject => this.Missing<T>(request.CoreObjectId) ?? this.UiRestriction(request);

        private string ProgramRestriction(LoginScopeShowRequest request)
        {
            return this.SessionRestriction(request)
                ?? (LoginPrograms().Any(x => x.Id == request.ProgramId && x.Category.Id == request.ProgramCategory) ? null : $"There is no program {request.ProgramId} in the category {request.ProgramCategory}.");
        }

        private string SelectProjectRestriction(BaseMethodRequest request) => this.SessionRestriction(request) ?? (this.FirstProject() == null ? "There is no project to select." : null);

        private string SelectElevationRestriction(BaseMethodRequest request) => this.SessionRestriction(request) ?? (this.FirstElevation() == null ? "There is no elevation to select." : null);

        private string CreateProjectRestriction(LoginScopeCreateProjectRequest request)
        {
            return this.SessionRestriction(request) ?? (this.DialogCenter(request.ProjectDirectory) == null ? $"There is no project centre '{request.ProjectDirectory}'." : null);
        }

        private string ImportRestriction(ProjectCenterImportChildRequest request, string[] exported)
        {
            return this.DialogRestriction<ProjectCenterObject>(request) ?? (exported.Length == 6 && Guid.TryParse(exported[1], out Guid _) && int.TryParse(exported[5], out int _) ? null : "The content is no project export.");
        }

        private string ExportChildrenRestriction(ProjectCenterExportChildrenRequest request)
        {
            string directory = Parameter(request.Parameters, WellKnownParameterKeys.ProjectCenter.Export.DestinationDirectory);
            return (request.ProjectGuids ?? new List<Guid>()).Select(x => this.ChildProjectRestriction(request, x)).FirstOrDefault(x => x != null) ?? this.DialogRestriction<ProjectCenterObject>(request)
                ?? (Directory.Exists(directory) ? null : $"There is no directory '{directory}'.");
        }

        private string ImportElevationRestriction(PhaseImportChildRequest request)
        {
            return this.DialogRestriction<PhaseObject>(request) ?? (File.Exists(DialogPath(request.Parameters)) ? null : $"There is no file '{DialogPath(request.Parameters)}'.");
        }

        private string SplitRestriction(PhaseSplitChildRequest request)
        {
            return this.DialogRestriction<PhaseObject>(request) ?? this.ElevationRestriction(request.CoreObjectId, request.ChildGuid)
                ?? (this.Elevation(request.CoreObjectId, request.ChildGuid).Instances.Count > 1 ? null : $"The elevation {request.ChildGuid} has a single instance.");
        }

        private string ShowRestriction(ElevationShowRequest request)
        {
            return this.DialogRestriction<ElevationObject>(request) ?? (request.EditModeId >= -1 && request.EditModeId < ElevationKeys.Count ? null : $"There is no edit mode {request.EditModeId}.");
        }

        private string CommentRestriction(ElevationEditCommentRequest request) => this.DialogRestriction<ElevationObject>(request) ?? (this.Version(request) == null ? $"The elevation has no version {request.VersionId}." : null);

        private string OpenFileRestriction(FileHandlerShowOpenFileDialogRequest request)
        {
            return this.DialogRestriction<FileHandlerObject>(request) ?? (File.Exists(DialogPath(request.Parameters)) ? null : $"There is no file '{DialogPath(request.Parameters)}'.");
        }

        private string SaveFileRestriction(FileHandlerShowSaveFileDialogRequest request)
        {
            string path = DialogPath(request.Parameters);
            return this.DialogRestriction<FileHandlerObject>(request) ?? (Parameter(request.Parameters, FileDialog.InitialFileName) != string.Empty && Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))) ? null : $"The file '{path}' cannot be saved.");
        }

        private string DirectoryDialogRestriction(FileHandlerShowSelectDirectoryDialogRequest request)
        {
            string directory = Parameter(request.Parameters, FileDialog.InitialDirectory);
            return this.DialogRestriction<FileHandlerObject>(request) ?? (Directory.Exists(directory) ? null : $"There is no directory '{directory}'.");
        }

        private string StatusReportRestriction(LoginScopeSendStatusReportRequest request)
        {
            return this.SessionRestriction(request) ?? (Parameter(request.Parameters, "LOGIN_SCOPE_PROGRAM_ERROR_MESSAGE") != string.Empty ? null : "The status report has no error message.");
        }

        private T SetHandle<TObject, T>(SetApplicationHandleRequest request) where TObject : ModelObject where T : BaseResponse, new()
        {
            return Run(new T(), this.DialogRestriction<TObject>(request), r => this.applicationHandles[this.model.Get<ModelObject>(request.CoreObjectId)] = request.UiHandle);
        }

        // The handle set on the object or on the nearest of its parents, else the login scope's.
        private IntPtr ApplicationHandle(ModelObject item)
        {
            return item == null ? new IntPtr(this.defaultApplicationHandle) : this.applicationHandles.TryGetValue(item, out long handle) ? new IntPtr(handle) : this.ApplicationHandle(item.Parent);
        }

        // A dialog that runs alone: its parameters are kept under the operation until its End... takes them.
        private T BeginDialog<T>(T response, Guid id, string restriction, Dictionary<string, object> parameters) where T : SynchronizedOperationResponse
        {
            return Run(response, restriction, r =>
            {
                r.SynchronizedOperation = this.BeginOperation(id);
                this.dialogParameters[r.SynchronizedOperation.Guid] = parameters ?? new Dictionary<string, object>();
            });
        }

        private Dictionary<string, object> EndDialog(EndOperationRequest request)
        {
            Dictionary<string, object> parameters = this.dialogParameters[request.OperationGuid];
            this.dialogParameters.Remove(request.OperationGuid);
            return this.End(request, parameters);
        }

        private T Show<T>(T response, ElevationShowRequest request) where T : ElevationShowResponse
        {
            if (this.BeginDialog(response, request.CoreObjectId, this.ShowRestriction(request), null).SynchronizedOperation != null)
            {
                ((SynchronizedOperation)response.SynchronizedOperation).WindowHandle = response.WindowHandle = this.ApplicationHandle(this.model.Get<ElevationObject>(request.CoreObjectId));
            }

            return response;
        }

        private ElevationInfoData Version(ElevationEditCommentRequest request)
        {
            ElevationObject elevation = this.model.Get<ElevationObject>(request.CoreObjectId);
            return elevation.Data.VersionGuid == request.VersionId ? elevation.Data : elevation.History.FirstOrDefault(x => x.VersionGuid == request.VersionId);
        }

        private ProjectObject FirstProject() => Projects(this.projectCenters).FirstOrDefault(x => !x.IsInRecycleBin);

        private ElevationObject FirstElevation()
        {
            return this.elevations.FirstOrDefault(x => !x.Data.IsInRecycleBin && x.Parent?.Parent is ProjectObject project && !project.IsInRecycleBin && this.FindProject(project.Guid) == project);
        }

        private ProjectCenterObject DialogCenter(string path)
        {
            return string.IsNullOrEmpty(path) ? this.projectCenters[0] : this.projectCenters.Select(x => this.FindProjectCenter(path, x.Type)).FirstOrDefault(x => x != null);
        }

        private static ProjectSource Source(ProjectObject project) => new ProjectSource { ProjectGuid = project.Guid, ProjectDirectory = project.ProjectCenter.Path, ProjectType = project.ProjectCenter.Type };

        // The programs are the constants of WellKnownPrograms.LoginScope: id and category id, named after their class.
        private static IEnumerable<LoginRunnableProgram> LoginPrograms()
        {
            return typeof(WellKnownPrograms.LoginScope).GetNestedTypes().Select(type => new LoginRunnableProgram
            {
                Id = Constant(type, "Id"),
                Name = type.Name,
                Category = new LoginProgramCategory { Id = Constant(type, "CategoryId"), Name = WellKnown.Name(typeof(WellKnownProgramCategories.LoginScope), Constant(type, "CategoryId")) }
            });
        }

        private static int Constant(Type type, string name) => (int)type.GetField(name).GetRawConstantValue();

        // The lines of a project export (ProjectCenterExportChild): its first line holds the project's properties.
        private static string[] Exported(Stream body) => Encoding.UTF8.GetString(ReadAll(body)).Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0].Split(';');

        private static string Parameter(Dictionary<string, object> parameters, string key)
        {
            object value = null;
            parameters?.TryGetValue(key, out value);
            return value as string ?? string.Empty;
        }

        private static string DialogPath(Dictionary<string, object> parameters) => Path.Combine(Parameter(parameters, FileDialog.InitialDirectory), Parameter(parameters, FileDialog.InitialFileName));

        private static FileData DialogFile(string path)
        {
            FileInfo file = new FileInfo(path);
            return new FileData { Name = file.Name, Path = file.FullName, Uri = new Uri(file.FullName).AbsoluteUri, Size = file.Exists ? (ulong)file.Length : 0, LastChangedDate = file.Exists ? (ulong)file.LastWriteTimeUtc.Ticks : 0 };
        }

        #endregion
    }
}
