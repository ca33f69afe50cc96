// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the login scope's services
// (runtime, licence and user information, catalogues, recent projects and CAD drawings, database export, glass price)
// and the project centres, their folders (ProjectCenterContainer) and projects, each answer computed from the
// request, the host's environment and the stored model (Model.LoginScope.cs).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        private const string GLASS_WIDTH = "WIDTH", GLASS_HEIGHT = "HEIGHT", GLASS_PRICE_PER_SQUARE_METRE = "PRICE";

        // The program's installation has one root project centre; the host keeps every centre and project it stores.
        private readonly List<ProjectCenterObject> projectCenters = new List<ProjectCenterObject> { new ProjectCenterObject { DirectoryName = "default" } };
        private readonly List<ProjectObject> recentProjects = new List<ProjectObject>();
        private readonly Dictionary<DatabaseExportType, int> exportedAtChange = new Dictionary<DatabaseExportType, int>();
        private int changes;

        #region login scope services

        public LoginScopeCanGetProgramRuntimeInformationResponse LoginScopeCanGetProgramRuntimeInformation(LoginScopeCanGetProgramRuntimeInformationRequest request) => Can(new LoginScopeCanGetProgramRuntimeInformationResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetProgramRuntimeInformationResponse LoginScopeGetProgramRuntimeInformation(LoginScopeGetProgramRuntimeInformationRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetProgramRuntimeInformationResponse
            {
                ProgramRuntimeInformation = new ProgramRuntimeInformation
                {
                    IsRdpModeActive = (Environment.GetEnvironmentVariable("SESSIONNAME") ?? string.Empty).StartsWith("RDP"),
                    ApplicationTitle = Process.GetCurrentProcess().ProcessName,
                    Serial = Environment.MachineName
                }
            });
        }

        public LoginScopeGetLicenseInformationResponse LoginScopeGetLicenseInformation(LoginScopeGetLicenseInformationRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetLicenseInformationResponse { LicenseInformation = new LicenseInformation { Serial = Environment.MachineName } });
        }

        public LoginScopeCanGetUserInformationResponse LoginScopeCanGetUserInformation(LoginScopeCanGetUserInformationRequest request) => Can(new LoginScopeCanGetUserInformationResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetUserInformationResponse LoginScopeGetUserInformation(LoginScopeGetUserInformationRequest request)
        {
            return Answer(this.SessionRestriction(request), () =>
            {
                this.model.Get<LoginScopeObject>(request.CoreObjectId).Arguments.TryGetValue(WellKnownParameterKeys.Login.UserName, out object user);
                return new LoginScopeGetUserInformationResponse { UserInformation = new UserInformation { Name = (string)user ?? Environment.UserName, FullName = (string)user ?? Environment.UserName } };
            });
        }

        public LoginScopeCanGetElementTypesResponse LoginScopeCanGetElementTypes(LoginScopeCanGetElementTypesRequest request) => Can(new LoginScopeCanGetElementTypesResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetElementTypesResponse LoginScopeGetElementTypes(LoginScopeGetElementTypesRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetElementTypesResponse
            {
                ElementTypes = WellKnown.Of(typeof(WellKnownElementType)).Select(type => (IElementType)new ElementType { Id = type.Key, Name = type.Value }).ToList()
            });
        }

        public LoginScopeCanGetLanguagesResponse LoginScopeCanGetLanguages(LoginScopeCanGetLanguagesRequest request) => Can(new LoginScopeCanGetLanguagesResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetLanguagesResponse LoginScopeGetLanguages(LoginScopeGetLanguagesRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetLanguagesResponse
            {
                Languages = new[] { CultureInfo.CurrentUICulture, CultureInfo.CurrentCulture }.Distinct().Select(culture => (ILanguage)new Language { Id = culture.LCID, Name = culture.DisplayName }).ToList()
            });
        }

        public LoginScopeCanGetElevationProcessingStatusesResponse LoginScopeCanGetElevationProcessingStatuses(LoginScopeCanGetElevationProcessingStatusesRequest request) => Can(new LoginScopeCanGetElevationProcessingStatusesResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetElevationProcessingStatusesResponse LoginScopeGetElevationProcessingStatuses(LoginScopeGetElevationProcessingStatusesRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetElevationProcessingStatusesResponse
            {
                ElevationProcessingStatuses = WellKnown.Of(typeof(WellKnownElevationProcessingStatus)).Select(status => (IElevationProcessingStatus)new ElevationProcessingStatus { Id = status.Key, Name = status.Value }).ToList()
            });
        }

        public LoginScopeCanGetRecentProjectsResponse LoginScopeCanGetRecentProjects(LoginScopeCanGetRecentProjectsRequest request) => Can(new LoginScopeCanGetRecentProjectsResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public GetRecentProjectInfosResponse GetRecentProjectInfos(GetRecentProjectInfosRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new GetRecentProjectInfosResponse
            {
                Infos = this.recentProjects.Where(project => project.ProjectCenter.Type == request.ProjectType).Select(project => project.ToData()).ToList()
            });
        }

        // The CAD drawings (DWG, DXF) in the temporary directory, the last written first.
        public LoginScopeCanGetRecentCadDrawingsResponse LoginScopeCanGetRecentCadDrawings(LoginScopeCanGetRecentCadDrawingsRequest request) => Can(new LoginScopeCanGetRecentCadDrawingsResponse(), request.CoreObjectId, this.SessionRestriction(request));

        public LoginScopeGetRecentCadDrawingsResponse LoginScopeGetRecentCadDrawings(LoginScopeGetRecentCadDrawingsRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetRecentCadDrawingsResponse
            {
                RecentCadDrawings = new DirectoryInfo(Path.GetTempPath()).GetFiles().Where(file => file.Extension.ToLowerInvariant() == ".dwg" || file.Extension.ToLowerInvariant() == ".dxf")
                    .OrderByDescending(file => file.LastWriteTimeUtc)
                    .Select(file => (IFileData)new FileData { Name = file.Name, Path = file.FullName, Size = (ulong)file.Length, LastChangedDate = (ulong)file.LastWriteTimeUtc.ToFileTimeUtc(), Uri = new Uri(file.FullName).AbsoluteUri })
                    .ToList()
            });
        }

        // An export of a type is needed until it was taken after the last change of the stored projects.
        public LoginScopeCanIsExportNeededResponse LoginScopeCanIsExportNeeded(LoginScopeCanIsExportNeededRequest request) => Can(new LoginScopeCanIsExportNeededResponse(), request.CoreObjectId, this.ExportRestriction(request, request.DatabaseExportType));

        public LoginScopeIsExportNeededResponse LoginScopeIsExportNeeded(LoginScopeIsExportNeededRequest request)
        {
            return Answer(this.ExportRestriction(request, request.DatabaseExportType), () => new LoginScopeIsExportNeededResponse
            {
                IsExportNeeded = !this.exportedAtChange.TryGetValue(request.DatabaseExportType, out int change) || change != this.changes
            });
        }

        public LoginScopeCanGetExportResponse LoginScopeCanGetExport(LoginScopeCanGetExportRequest request) => Can(new LoginScopeCanGetExportResponse(), request.CoreObjectId, this.ExportRestriction(request, ExportType(request)));

        public StreamedMessageResponse<LoginScopeGetExportResponse> LoginScopeGetExport(MessageRequest<LoginScopeGetExportRequest> request)
        {
            LoginScopeGetExportRequest header = request.Deserialize().Header;
            return Streamed(new LoginScopeGetExportResponse(), this.ExportRestriction(header, ExportType(header)), () =>
            {
                this.exportedAtChange[ExportType(header)] = this.changes;
                return Encoding.UTF8.GetBytes(ExportType(header) + string.Concat(Projects(this.projectCenters).Select(project => Environment.NewLine + Describe(project))));
            });
        }

        // The price of a pane: its area (width and height in mm) times the price per square metre.
        public LoginScopeCanGetGlassPriceResponse LoginScopeCanGetGlassPrice(LoginScopeCanGetGlassPriceRequest request) => Can(new LoginScopeCanGetGlassPriceResponse(), request.CoreObjectId, this.GlassPriceRestriction(request));

        public LoginScopeGetGlassPriceResponse LoginScopeGetGlassPrice(LoginScopeGetGlassPriceRequest request)
        {
            return Answer(this.GlassPriceRestriction(request), () => new LoginScopeGetGlassPriceResponse
            {
                GlassPrice = Convert.ToDouble(request.Parameters[GLASS_WIDTH]) * Convert.ToDouble(request.Parameters[GLASS_HEIGHT]) / 1e6 * Convert.ToDouble(request.Parameters[GLASS_PRICE_PER_SQUARE_METRE])
            });
        }

        #endregion

        #region opening project centres and projects from the login scope

        public GetLoginScopeProjectCenterInfosResponse LoginScopeGetProjectCenterInfos(GetLoginScopeProjectCenterInfosRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new GetLoginScopeProjectCenterInfosResponse { Infos = this.projectCenters.Select(center => center.ToData()).ToList() });
        }

        public LoginScopeGetLivingChildrenInfosResponse LoginScopeGetLivingChildrenInfos(LoginScopeGetLivingChildrenInfosRequest request)
        {
            return Answer(this.SessionRestriction(request), () => new LoginScopeGetLivingChildrenInfosResponse { childrenInfoData = this.projectCenters.Select(center => center.ToData()).ToList() });
        }

        public LoginScopeCanGetChildResponse LoginScopeCanGetChild(LoginScopeCanGetChildRequest request) => Can(new LoginScopeCanGetChildResponse(), request.CoreObjectId, this.ProjectCenterRestriction(request, request.DirectoryPath, request.ProjectType));

        public LoginScopeCoreObjectResponse LoginScopeGetChild(LoginScopeCoreObjectRequest request)
        {
            return Found(this.ProjectCenterRestriction(request, request.DirectoryPath, request.ProjectType), () => new LoginScopeCoreObjectResponse
            {
                NewCoreObjectId = this.model.Open(this.FindProjectCenter(request.DirectoryPath, request.ProjectType))
            });
        }

        public LoginScopeCanGetProjectCenterResponse LoginScopeCanGetProjectCenter(LoginScopeCanGetProjectCenterRequest request) => Can(new LoginScopeCanGetProjectCenterResponse(), request.CoreObjectId, this.ProjectCenterRestriction(request, request.ProjectCenterPath, request.ProjectType));

        // Opens every centre from the root down to the one of the path; none if there is no such centre.
        public LoginScopeGetProjectCenterResponse LoginScopeGetProjectCenter(LoginScopeGetProjectCenterRequest request)
        {
            return Answer(this.SessionRestriction(request), () =>
            {
                ProjectCenterObject center = this.FindProjectCenter(request.ProjectCenterPath, request.ProjectType);
                List<ProjectCenterObject> chain = new List<ProjectCenterObject>();
                for (; center != null; center = center.Parent as ProjectCenterObject)
                {
                    chain.Insert(0, center);
                }

                return new LoginScopeGetProjectCenterResponse { ProjectCenters = chain.Select(item => new LoginScopeNewProjectCenterData { NewCoreObjectId = this.model.Open(item), ProjectCenterInfo = item.ToData() }).ToList() };
            });
        }

        public LoginScopeCanGetProjectByGuidResponse LoginScopeCanGetProjectByGuid(LoginScopeCanGetProjectByGuidRequest request) => Can(new LoginScopeCanGetProjectByGuidResponse(), request.CoreObjectId, this.ProjectRestriction(request, request.ProjectGuid));

        public GetProjectByProjectGuidResponse GetProjectByProjectGuid(GetProjectByProjectGuidRequest request)
        {
            return Found(this.ProjectRestriction(request, request.ProjectGuid), () => new GetProjectByProjectGuidResponse { Infos = new List<ProjectInfoData> { this.FindProject(request.ProjectGuid).ToData() } });
        }

        public LoginScopeCanGetProjectFromElevationResponse LoginScopeCanGetprojectFromElevationGuid(LoginScopeCanGetProjectFromElevationRequest request) => Can(new LoginScopeCanGetProjectFromElevationResponse(), request.CoreObjectId, this.ElevationProjectRestriction(request));

        public LoginScopeGetProjectFromElevationResponse LoginScopeGetProjectFromElevation(LoginScopeGetProjectFromElevationRequest request)
        {
            return Found(this.ElevationProjectRestriction(request), () =>
            {
                ProjectObject project = this.FindProjectOfElevation(request.ElevationGuid);
                return new LoginScopeGetProjectFromElevationResponse { ProjectSource = new ProjectSource { ProjectGuid = project.Guid, ProjectDirectory = project.ProjectCenter.Path, ProjectType = project.ProjectCenter.Type } };
            });
        }

        #endregion

        #region project centre

        public ProjectCenterGetOwnProjectCenterInfoResponse ProjectCenterGetOwnProjectCenterInfo(ProjectCenterGetOwnProjectCenterInfoRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new ProjectCenterGetOwnProjectCenterInfoResponse { Info = this.Center(request).ToData() });
        }

        // The directory name is the one property of a centre; the root keeps its name, a sibling's name is taken.
        public ProjectCenterCanEditResponse ProjectCenterCanEdit(ProjectCenterCanEditRequest request) => Can(new ProjectCenterCanEditResponse(), request.CoreObjectId, this.EditCenterRestriction(request));

        public ProjectCenterEditResponse ProjectCenterEdit(ProjectCenterEditRequest request)
        {
            return Answer(this.EditCenterRestriction(request), () =>
            {
                this.Center(request).DirectoryName = (string)request.Value;
                this.changes++;
                return new ProjectCenterEditResponse { Info = this.Center(request).ToData() };
            });
        }

        public GetProjectInfosResponse GetProjectInfos(GetProjectInfosRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new GetProjectInfosResponse { Infos = this.Center(request).Projects.Select(project => project.ToData()).ToList() });
        }

        public ProjectCenterGetLivingChildrenInfosResponse ProjectCenterGetLivingChildrenInfos(ProjectCenterGetLivingChildrenInfosRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new ProjectCenterGetLivingChildrenInfosResponse
            {
                childrenInfoData = this.Center(request).Projects.Where(project => !project.IsInRecycleBin).Select(project => project.ToData()).ToList()
            });
        }

        public ProjectCenterGetProjectInfoResponse ProjectCenterGetProjectInfo(ProjectCenterGetProjectInfoRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new ProjectCenterGetProjectInfoResponse { Info = this.Center(request).Projects.FirstOrDefault(project => project.Guid == request.ProjectGuid)?.ToData() });
        }

        public ProjectCenterCanGetChildResponse ProjectCenterCanGetChild(ProjectCenterCanGetChildRequest request) => Can(new ProjectCenterCanGetChildResponse(), request.CoreObjectId, this.ChildProjectRestriction(request, request.LkProjectGuid));

        public GetProjectResponse GetProject(GetProjectRequest request)
        {
            return Found(this.ChildProjectRestriction(request, request.LkProjectGuid), () =>
            {
                ProjectObject project = this.FindProject(request.LkProjectGuid);
                this.recentProjects.Remove(project);
                this.recentProjects.Insert(0, project);
                return new GetProjectResponse { NewCoreObjectId = this.model.Open(project) };
            });
        }

        public ProjectCenterCanCreateChildResponse ProjectCenterCanCreateChild(ProjectCenterCanCreateChildRequest request) => Can(new ProjectCenterCanCreateChildResponse(), request.CoreObjectId, this.CreateProjectRestriction(request));

        public ProjectCenterCreateChildResponse ProjectCenterCreateChild(ProjectCenterCreateChildRequest request)
        {
            return Answer(this.CreateProjectRestriction(request), () =>
            {
                request.Parameters.TryGetValue(WellKnownParameterKeys.ProjectCenter.CreateChild.Name, out object name);
                request.Parameters.TryGetValue(WellKnownParameterKeys.ProjectCenter.CreateChild.ProjectGuid, out object guid);
                ProjectObject project = this.AddProject(this.Center(request), new ProjectObject { Name = (string)name ?? $"Project {Projects(this.projectCenters).Count() + 1}", Guid = guid == null ? Guid.NewGuid() : (Guid)guid });
                return new ProjectCenterCreateChildResponse { LkGuid = project.Guid };
            });
        }

        // A delete moves a project to the recycle bin; a forced one, or one of a project in the recycle bin, removes it.
        public ProjectCenterCanDeleteChildrenResponse ProjectCenterCanDeleteChildren(ProjectCenterCanDeleteChildrenRequest request) => Can(new ProjectCenterCanDeleteChildrenResponse(), request.CoreObjectId, this.DeleteProjectsRestriction(request));

        public ProjectCenterDeleteChildrenResponse ProjectCenterDeleteChildren(ProjectCenterDeleteChildrenRequest request)
        {
            return Answer(this.DeleteProjectsRestriction(request), () =>
            {
                DeleteChildrenData deleted = new DeleteChildrenData { PermanentlyDeleted = new List<Guid>(), InRecycleBin = new List<Guid>(), Skipped = new List<Guid>() };
                foreach (ProjectObject project in request.Projects.Select(path => this.FindProject(path.ProjectGuid)))
                {
                    bool permanently = project.IsInRecycleBin || true.Equals(request.Parameters?["FORCE_DELETE"]);
                    project.IsInRecycleBin = true;
                    if (permanently)
                    {
                        project.ProjectCenter.Projects.Remove(project);
                        this.recentProjects.Remove(project);
                    }

                    (permanently ? deleted.PermanentlyDeleted : deleted.InRecycleBin).Add(project.Guid);
                }

                this.changes++;
                return new ProjectCenterDeleteChildrenResponse { DeleteChildrenResult = deleted };
            });
        }

        public ProjectCenterCanMoveFromResponse ProjectCenterCanMoveFrom(ProjectCenterCanMoveFromRequest request) => Can(new ProjectCenterCanMoveFromResponse(), request.CoreObjectId, this.MoveProjectRestriction(request, request.CoreObjectPath));

        public ProjectCenterMoveFromResponse ProjectCenterMoveFrom(ProjectCenterMoveFromRequest request)
        {
            return Answer(this.MoveProjectRestriction(request, request.CoreObjectPath), () =>
            {
                ProjectObject project = this.FindProject(request.CoreObjectPath.ProjectGuid);
                project.ProjectCenter.Projects.Remove(project);
                return new ProjectCenterMoveFromResponse { LkGuid = this.AddProject(this.Center(request), project).Guid };
            });
        }

        // A copy is a new project (new GUID) with the source's properties.
        public ProjectCenterCanCopyFromResponse ProjectCenterCanCopyFrom(ProjectCenterCanCopyFromRequest request) => Can(new ProjectCenterCanCopyFromResponse(), request.CoreObjectId, this.CopyProjectRestriction(request, request.CoreObjectPath));

        public ProjectCenterCopyFromResponse ProjectCenterCopyFrom(ProjectCenterCopyFromRequest request)
        {
            return Answer(this.CopyProjectRestriction(request, request.CoreObjectPath), () =>
            {
                ProjectObject source = this.FindProject(request.CoreObjectPath.ProjectGuid);
                ProjectObject copy = new ProjectObject { Name = source.Name, JobNumber = source.JobNumber, OfferNumber = source.OfferNumber, Status = source.Status };
                return new ProjectCenterCopyFromResponse { LkGuid = this.AddProject(this.Center(request), copy).Guid };
            });
        }

        // The export of a project: its properties, then the GUIDs of the elevations chosen.
        public ProjectCenterCanExportChildResponse ProjectCenterCanExportChild(ProjectCenterCanExportChildRequest request) => Can(new ProjectCenterCanExportChildResponse(), request.CoreObjectId, this.ChildProjectRestriction(request, request.ChildGuid));

        public StreamedMessageResponse<ProjectCenterExportChildResponse> ProjectCenterExportChild(MessageRequest<ProjectCenterExportChildRequest> messageRequest)
        {
            ProjectCenterExportChildRequest request = messageRequest.Deserialize().Header;
            return Streamed(new ProjectCenterExportChildResponse(), this.ChildProjectRestriction(request, request.ChildGuid), () =>
                Encoding.UTF8.GetBytes(Describe(this.FindProject(request.ChildGuid)) + string.Concat(request.ElevationGuids.Select(guid => Environment.NewLine + guid))));
        }

        public ProjectCenterCanGetProjectStatusesResponse ProjectCenterCanGetProjectStatuses(ProjectCenterCanGetProjectStatusesRequest request) => Can(new ProjectCenterCanGetProjectStatusesResponse(), request.CoreObjectId, this.CenterRestriction(request));

        public ProjectCenterGetProjectStatusesResponse ProjectCenterGetProjectStatuses(ProjectCenterGetProjectStatusesRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new ProjectCenterGetProjectStatusesResponse
            {
                ProjectStatuses = WellKnown.Of(typeof(WellKnownProjectStatus)).Select(status => (IProjectStatus)new ProjectStatus { Id = status.Key, Name = status.Value }).ToList()
            });
        }

        #endregion

        #region project centre folders (the container is opened on its centre)

        public GetProjectCenterContainerResponse GetProjectCenterContainer(GetProjectCenterContainerRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new GetProjectCenterContainerResponse { NewCoreObjectId = this.model.Open(this.Center(request)) });
        }

        public GetProjectCenterContainerInfosResponse GetProjectCenterContainerInfos(GetProjectCenterContainerInfosRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new GetProjectCenterContainerInfosResponse { Infos = this.Center(request).Folders.Select(folder => folder.ToData()).ToList() });
        }

        public ProjectCenterContainerGetLivingChildrenInfosResponse ProjectCenterContainerGetLivingChildrenInfos(ProjectCenterContainerGetLivingChildrenInfosRequest request)
        {
            return Answer(this.CenterRestriction(request), () => new ProjectCenterContainerGetLivingChildrenInfosResponse { childrenInfoData = this.Center(request).Folders.Select(folder => folder.ToData()).ToList() });
        }

        public ProjectCenterContainerGetChildInfoResponse ProjectCenterContainerGetChildInfo(ProjectCenterContainerGetChildInfoRequest request)
        {
            return Found(this.FolderRestriction(request, request.DirectoryName), () => new ProjectCenterContainerGetChildInfoResponse { Info = this.Folder(request, request.DirectoryName).ToData() });
        }

        public ProjectCenterContainerCanCreateChildResponse ProjectCenterContainerCanCreateChild(ProjectCenterContainerCanCreateChildRequest request) => Can(new ProjectCenterContainerCanCreateChildResponse(), request.CoreObjectId, this.CreateFolderRestriction(request));

        public ProjectCenterContainerCreateChildResponse ProjectCenterContainerCreateChild(ProjectCenterContainerCreateChildRequest request)
        {
            return Answer(this.CreateFolderRestriction(request), () =>
            {
                ProjectCenterObject folder = new ProjectCenterObject { DirectoryName = FolderName(request), Type = this.Center(request).Type, Parent = this.Center(request) };
                this.Center(request).Folders.Add(folder);
                this.changes++;
                return new ProjectCenterContainerCreateChildResponse { Info = folder.ToData() };
            });
        }

        public ProjectCenterContainerCanGetChildResponse ProjectCenterContainerCanGetChild(ProjectCenterContainerCanGetChildRequest request) => Can(new ProjectCenterContainerCanGetChildResponse(), request.CoreObjectId, this.FolderRestriction(request, request.DirectoryName));

        public ProjectCenterContainerGetChildResponse ProjectCenterContainerGetChild(ProjectCenterContainerGetChildRequest request)
        {
            return Found(this.FolderRestriction(request, request.DirectoryName), () =>
            {
                ProjectCenterObject folder = this.Folder(request, request.DirectoryName);
                return new ProjectCenterContainerGetChildResponse { NewCoreObjectId = this.model.Open(folder), Info = folder.ToData() };
            });
        }

        // No names ask for every folder.
        public ProjectCenterContainerCanGetChildrenResponse ProjectCenterContainerCanGetChildren(ProjectCenterContainerCanGetChildrenRequest request) => Can(new ProjectCenterContainerCanGetChildrenResponse(), request.CoreObjectId, this.FoldersRestriction(request));

        public ProjectCenterContainerGetChildrenResponse ProjectCenterContainerGetChildren(ProjectCenterContainerGetChildrenRequest request)
        {
            return Found(this.FoldersRestriction(request), () =>
            {
                IEnumerable<ProjectCenterObject> folders = request.DirectoryNames.Count == 0 ? this.Center(request).Folders : request.DirectoryNames.Select(name => this.Folder(request, name));
                return new ProjectCenterContainerGetChildrenResponse
                {
                    CoreObjectIdCoreInfoDataPairs = folders.Select(folder => new CoreObjectIdCoreInfoDataPair { CoreObjectId = this.model.Open(folder), CoreInfoData = folder.ToData() }).ToList()
                };
            });
        }

        public ProjectCenterContainerCanDeleteChildResponse ProjectCenterContainerCanDeleteChild(ProjectCenterContainerCanDeleteChildRequest request) => Can(new ProjectCenterContainerCanDeleteChildResponse(), request.CoreObjectId, this.DeleteFolderRestriction(request));

        public ProjectCenterContainerDeleteChildResponse ProjectCenterContainerDeleteChild(ProjectCenterContainerDeleteChildRequest request)
        {
            return Answer(this.DeleteFolderRestriction(request), () =>
            {
                this.Center(request).Folders.Remove(this.Folder(request, request.DirectoryName));
                this.changes++;
                return new ProjectCenterContainerDeleteChildResponse();
            });
        }

        public ProjectCenterContainerCanMoveChildFromResponse ProjectCenterContainerCanMoveFrom(ProjectCenterContainerCanMoveFromRequest request) => Can(new ProjectCenterContainerCanMoveChildFromResponse(), request.CoreObjectId, this.MoveFolderRestriction(request));

        public ProjectCenterContainerMoveFromResponse ProjectCenterContainerMoveFrom(ProjectCenterContainerMoveFromRequest request)
        {
            return Answer(this.MoveFolderRestriction(request), () =>
            {
                ProjectCenterObject folder = this.FindProjectCenter(request.SourceDirectoryPath, this.Center(request).Type);
                ((ProjectCenterObject)folder.Parent).Folders.Remove(folder);
                folder.Parent = this.Center(request);
                this.Center(request).Folders.Add(folder);
                this.changes++;
                return new ProjectCenterContainerMoveFromResponse { Info = folder.ToData() };
            });
        }

        #endregion

        #region restrictions and look-ups

        private string SessionRestriction(BaseMethodRequest request)
        {
            return this.model.Get<LoginScopeObject>(request.CoreObjectId)?.LoggedOut == false ? this.UiRestriction(request) : $"There is no logged in login scope {request.CoreObjectId}.";
        }

        private string ExportRestriction(BaseMethodRequest request, DatabaseExportType type)
        {
            return this.SessionRestriction(request) ?? (Enum.IsDefined(typeof(DatabaseExportType), type) && type != DatabaseExportType.Unknown ? null : $"The database export type {type} is unknown.");
        }

        private string GlassPriceRestriction(LoginScopeGetGlassPriceRequest request)
        {
            string missing = new[] { GLASS_WIDTH, GLASS_HEIGHT, GLASS_PRICE_PER_SQUARE_METRE }.FirstOrDefault(key => request.Parameters?.ContainsKey(key) != true || Convert.ToDouble(request.Parameters[key]) <= 0);
            return this.SessionRestriction(request) ?? (missing == null ? null : $"The glass price needs a positive {missing}.");
        }

        private string ProjectCenterRestriction(BaseMethodRequest request, string path, int type)
        {
            return this.SessionRestriction(request) ?? (this.FindProjectCenter(path, type) == null ? $"There is no project centre '{path}' of project type {type}." : null);
        }

        private string ProjectRestriction(BaseMethodRequest request, Guid projectGuid)
        {
            return this.SessionRestriction(request) ?? (this.FindProject(projectGuid) == null ? $"There is no project {projectGuid}." : null);
        }

        private string ElevationProjectRestriction(LoginScopeGetProjectFromElevationRequest request)
        {
            return this.SessionRestriction(request) ?? (this.FindProjectOfElevation(request.ElevationGuid) == null ? $"No project holds the elevation {request.ElevationGuid}." : null);
        }

        private string CenterRestriction(BaseMethodRequest request)
        {
            return this.Center(request) == null ? $"There is no project centre {request.CoreObjectId}." : this.UiRestriction(request);
        }

        private string EditCenterRestriction(ProjectCenterEditRequest request)
        {
            return this.CenterRestriction(request)
                ?? (request.Key != WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME ? $"A project centre has no property '{request.Key}'."
                : this.Center(request).Parent == null ? $"The root directory cannot be renamed ({WellKnownErrorCodes.ROOT_DIRECTORY_CANNOT_BE_RENAMED})."
                : this.NameRestriction((ProjectCenterObject)this.Center(request).Parent, request.Value as string));
        }

        private string NameRestriction(ProjectCenterObject parent, string name)
        {
            return string.IsNullOrWhiteSpace(name) ? $"The directory name must not be empty ({WellKnownErrorCodes.DIRECTORY_NAME_MUST_NOT_BE_EMPTY})."
                : parent.Folders.Any(folder => folder.DirectoryName == name) ? $"There is a directory '{name}' in '{parent.Path}' already." : null;
        }

        private string ChildProjectRestriction(BaseMethodRequest request, Guid projectGuid)
        {
            return this.CenterRestriction(request) ?? (this.Center(request).Projects.Any(project => project.Guid == projectGuid) ? null : $"There is no project {projectGuid} in '{this.Center(request).Path}'.");
        }

        private string CreateProjectRestriction(ProjectCenterCreateChildRequest request)
        {
            object guid = null;
            request.Parameters?.TryGetValue(WellKnownParameterKeys.ProjectCenter.CreateChild.ProjectGuid, out guid);
            return this.CenterRestriction(request) ?? (guid != null && this.FindProject((Guid)guid) != null ? $"There is a project {guid} already." : null);
        }

        private string DeleteProjectsRestriction(ProjectCenterDeleteChildrenRequest request)
        {
            return request.Projects?.Select(path => this.ChildProjectRestriction(request, path.ProjectGuid)).FirstOrDefault(restriction => restriction != null) ?? this.CenterRestriction(request);
        }

        private string MoveProjectRestriction(BaseMethodRequest request, ICoreObjectPath source)
        {
            return this.CopyProjectRestriction(request, source) ?? (this.Center(request).Projects.Any(project => project.Guid == source.ProjectGuid) ? $"The project {source.ProjectGuid} is in '{this.Center(request).Path}' already." : null);
        }

        private string CopyProjectRestriction(BaseMethodRequest request, ICoreObjectPath source)
        {
            return this.CenterRestriction(request) ?? (this.FindProject(source?.ProjectGuid ?? Guid.Empty) == null ? $"There is no project {source?.ProjectGuid}." : null);
        }

        private string FolderRestriction(BaseMethodRequest request, string name)
        {
            return this.CenterRestriction(request) ?? (this.Folder(request, name) == null ? $"There is no directory '{name}' in '{this.Center(request).Path}'." : null);
        }

        private string FoldersRestriction(ProjectCenterContainerGetChildrenRequest request)
        {
            return request.DirectoryNames?.Select(name => this.FolderRestriction(request, name)).FirstOrDefault(restriction => restriction != null) ?? this.CenterRestriction(request);
        }

        private string CreateFolderRestriction(ProjectCenterContainerCreateChildRequest request)
        {
            return this.CenterRestriction(request) ?? this.NameRestriction(this.Center(request), FolderName(request));
        }

        private string DeleteFolderRestriction(ProjectCenterContainerDeleteChildRequest request)
        {
            ProjectCenterObject folder = this.Folder(request, request.DirectoryName);
            return this.FolderRestriction(request, request.DirectoryName)
                ?? (folder.Folders.Count + folder.Projects.Count > 0 ? $"The directory '{folder.Path}' is not empty ({WellKnownErrorCodes.NON_EMPTY_DIRECTORY_CANNOT_BE_DELETED})." : null);
        }

        private string MoveFolderRestriction(ProjectCenterContainerMoveFromRequest request)
        {
            string restriction = this.CenterRestriction(request);
            if (restriction != null)
            {
                return restriction;
            }

            ProjectCenterObject folder = this.FindProjectCenter(request.SourceDirectoryPath, this.Center(request).Type);
            return folder == null ? $"There is no directory '{request.SourceDirectoryPath}'."
                : folder.Parent == null ? $"The root directory cannot be moved."
                : (this.Center(request).Path + "/").StartsWith(folder.Path + "/") ? $"The directory '{folder.Path}' cannot be moved into itself."
                : this.NameRestriction(this.Center(request), folder.DirectoryName);
        }

        private ProjectCenterObject Center(BaseMethodRequest request) => this.model.Get<ProjectCenterObject>(request.CoreObjectId);

        private ProjectCenterObject Folder(BaseMethodRequest request, string name) => this.Center(request).Folders.FirstOrDefault(folder => folder.DirectoryName == name);

        private static string FolderName(ProjectCenterContainerCreateChildRequest request)
        {
            object name = null;
            request.Parameters?.TryGetValue(WellKnownEditKeys.ProjectCenter.PROJECTCENTER_DIRECTORY_NAME, out name);
            return name as string;
        }

        private static DatabaseExportType ExportType(LoginScopeGetExportRequest request)
        {
            object type = null;
            request.Parameters?.TryGetValue(WellKnownParameterKeys.LoginScope.Export.DatabaseExportType, out type);
            return (DatabaseExportType)Convert.ToByte(type);
        }

        // The path names the directories from the root centre of the project type down.
        private ProjectCenterObject FindProjectCenter(string path, int type)
        {
            ProjectCenterObject center = null;
            IEnumerable<ProjectCenterObject> level = this.projectCenters.Where(root => root.Type == type);
            foreach (string name in (path ?? string.Empty).Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                center = level.FirstOrDefault(item => item.DirectoryName == name);
                if (center == null)
                {
                    return null;
                }

                level = center.Folders;
            }

            return center;
        }

        private static IEnumerable<ProjectObject> Projects(IEnumerable<ProjectCenterObject> centers) => centers.SelectMany(center => center.Projects.Concat(Projects(center.Folders)));

        private ProjectObject FindProject(Guid projectGuid) => Projects(this.projectCenters).FirstOrDefault(project => project.Guid == projectGuid);

        private ProjectObject FindProjectOfElevation(Guid elevationGuid) => this.elevations.FirstOrDefault(elevation => elevation.Data.ElevationGuid == elevationGuid)?.Parent?.Parent as ProjectObject;

        private ProjectObject AddProject(ProjectCenterObject center, ProjectObject project)
        {
            project.Parent = center;
            center.Projects.Add(project);
            this.changes++;
            return project;
        }

        private static string Describe(ProjectObject project) => $"{project.ProjectCenter.Path};{project.Guid};{project.Name};{project.JobNumber};{project.OfferNumber};{project.Status}";

        // A failed look-up of a child answers ChildNotFound, which the client raises as ChildNotFoundException.
        private static T Found<T>(string restriction, Func<T> answer, [CallerMemberName] string method = null) where T : BaseResponse, new()
        {
            return restriction == null ? Ok(answer()) : NotFound(new T(), restriction, method);
        }

        private static T Answer<T>(string restriction, Func<T> answer, [CallerMemberName] string method = null) where T : BaseResponse, new()
        {
            return restriction == null ? Ok(answer()) : Fail(new T(), restriction, method);
        }

        #endregion
    }
}
