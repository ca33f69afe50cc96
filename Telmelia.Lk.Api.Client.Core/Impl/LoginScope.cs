/*
 * Acts as the client-side handle for one user's login scope on a remote API service. Nearly every
 * public member builds a request carrying this scope's Id, sends it through the inherited
 * CallService with Guid.Empty, and wraps the response's operation code and payload in a result
 * object. Each Can* method returns the service's restrictions for its Get* counterpart, and the
 * Get* requests that carry a UseUi flag set it to false. Project centers and projects are reached
 * through a chain of calls: the service resolves a path into a list of nested project centers,
 * which are then built top-down, and a project is fetched as a child of its resolved project
 * center. Settings, price lists, estimation data sets, the search agent and the file handler are
 * each held by a lifetime manager created in the constructor and disposed, along with the optional
 * synchronizer, in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ProjectType = Telmelia.Lk.Api.Shared.ProjectType;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using System.Diagnostics.CodeAnalysis;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Represents a login scope of an instance of the program (executable file) for a certain user. 
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Acceptable because the disposal needs to be implemented.")]
    internal class LoginScope : CoreObjectBase, ILoginScope, ICoreObjectWithSettings, ICoreObjectWithSynchronizations, ICoreObjectWithSearchAgent
    {
        #region fields
        /// <summary>
        /// Cache of the top-level project center infos; it is built with GetChildrenInfos as its
        /// loader and a null second argument, read and replaced through ProjectCenterInfos, and
        /// reloaded by RefreshProjectCenterInfos.
        /// </summary>
        private readonly InfoListContainer<IProjectCenterInfo> _rootProjectCenterInfos;

        /// <summary>
        /// Each lifetime manager gets the service factory, this scope as parent and one of the
        /// virtual Create* methods below; the matching property asks it for the object on every
        /// access, and Dispose releases all five.
        /// </summary>
        private readonly SettingContainerLifetimeManager _settingContainerLifetimeManager;
        private readonly ElementPricelistContainerLifetimeManager _elementPricelistContainerLifetimeManager;
        private readonly EstimationDataSetContainerLifetimeManager _estimationDataSetContainerLifetimeManager;
        private readonly SearchAgentLifetimeManager _searchAgentLifetimeManager;
        private readonly FileHandlerLifetimeManager _fileHandlerLifetimeManager;
        #endregion

        #region properties

        /// <summary>
        /// Assigned only by the constructor that takes a synchronizer; with the shorter constructor
        /// it stays null, which is why Dispose uses a null-conditional call.
        /// </summary>
        internal ICoreObjectSynchronizer CoreObjectSynchronizer { get; }

        /// <summary>
        /// The setting container.
        /// </summary>
        public ISettingContainer SettingContainer
        {
            // Delegates to the manager on every read, so any caching or re-creation of the setting
            // container is decided by the manager, not here.
            get { return _settingContainerLifetimeManager.GetCoreObject(); }
        }

        /// <summary>
        /// The elementPricelistContainer.
        /// </summary>
        public IElementPricelistContainer ElementPricelistContainer
        {
            get { return _elementPricelistContainerLifetimeManager.GetCoreObject(); }
        }

        /// <summary>
        /// The estimationDataSetContainer.
        /// </summary>
        public IEstimationDataSetContainer EstimationDataSetContainer
        {
            get { return _estimationDataSetContainerLifetimeManager.GetCoreObject(); }
        }

        /// <summary>
        /// The search agent.
        /// </summary>
        public ISearchAgent SearchAgent
        {
            get { return _searchAgentLifetimeManager.GetCoreObject(); }
        }

        /// <summary>
        /// The FileHandler.
        /// </summary>
        public IFileHandler FileHandler
        {
            get { return _fileHandlerLifetimeManager.GetCoreObject(); }
        }

        #region ICoreObjectWithSynchronizations implementation

        /// <summary>
        /// The SynchronizationContainer.
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        #endregion

        #endregion

        #region constructors
        /// <summary>
        /// Runs its steps in this order: the synchronization container first, receiving this partly
        /// built scope, then the info cache, then the five lifetime managers. The managers receive
        /// delegates to virtual methods, so a derived class's overrides of CreateSettingContainer
        /// and the other factories are the ones that get used.
        /// </summary>
        internal LoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
            : base(serviceFactory, coreObjectId)
        {
            // Created before any other field is set, so the SynchronizationContainer constructor
            // sees this scope while its lifetime managers are still null.
            SynchronizationContainer = new SynchronizationContainer(this);

            // Only the GetChildrenInfos method group is passed here, so the constructor itself
            // makes no service call for the root infos.
            _rootProjectCenterInfos = new InfoListContainer<IProjectCenterInfo>(GetChildrenInfos, null);

            _settingContainerLifetimeManager = new SettingContainerLifetimeManager(serviceFactory, this, CreateSettingContainer);
            _elementPricelistContainerLifetimeManager = new ElementPricelistContainerLifetimeManager(serviceFactory, this,
                CreateElementPricelistContainer);
            _estimationDataSetContainerLifetimeManager = new EstimationDataSetContainerLifetimeManager(serviceFactory, this,
                CreateEstimationDataSetContainer);
            _searchAgentLifetimeManager = new SearchAgentLifetimeManager(serviceFactory, this, CreateSearchAgent);
            _fileHandlerLifetimeManager = new FileHandlerLifetimeManager(serviceFactory, this, CreateFileHandler);
        }

        /// <summary>
        /// Chains to the first constructor, so every manager already exists before the synchronizer
        /// is checked; a null synchronizer throws ArgumentNullException after that setup has run.
        /// </summary>
        internal LoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectSynchronizer coreObjectSynchronizer)
            : this(serviceFactory, coreObjectId)
        {
            CoreObjectSynchronizer = coreObjectSynchronizer 
                ?? throw new ArgumentNullException(nameof(coreObjectSynchronizer));
        }

        #endregion

        #region private methods

        #region private ILoginScope implementation methods

        /// <summary>
        /// Reads and writes pass straight through to the info cache; the protected setter lets a
        /// derived class replace the whole list.
        /// </summary>
        public IList<IProjectCenterInfo> ProjectCenterInfos
        {
            get { return _rootProjectCenterInfos.Infos; }
            protected set { _rootProjectCenterInfos.Infos = value; }
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns true as soon as an ancestor is this
        /// exact instance. For a project center whose Parent is this scope, the first check
        /// succeeds; for a center nested one level deeper, one recursive call is needed. The walk
        /// stops with false when it reaches an object, or a null, that does not implement
        /// ICoreObjectWithParent.
        /// </summary>
        internal bool IsParentOf(ICoreObject coreObject)
        {
            var baseCoreObject = coreObject as ICoreObjectWithParent;
            if (baseCoreObject == null) return false;

            var parentObject = baseCoreObject.Parent;
            return ReferenceEquals(parentObject, this) || IsParentOf(parentObject);
        }

        /// <summary>
        /// Reports Ok whatever the reload does, because the cache's RefreshInfos returns nothing to
        /// inspect here.
        /// </summary>
        public IResult RefreshProjectCenterInfos()
        {
            _rootProjectCenterInfos.RefreshInfos();
            return new Result(OperationCode.Ok);
        }

        /// <summary>
        /// Locates the project center by directory path and name instead of a project center path.
        /// The new core object id from the response is wrapped in a parentless ProjectCenter, and
        /// the result carries the response's operation code alongside it.
        /// </summary>
        public ICoreObjectResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            var response = CallService<LoginScopeCoreObjectResponse>(x =>
                x.LoginScopeGetChild(new LoginScopeCoreObjectRequest
                {
                    CoreObjectId = Id,
                    ProjectType = projectCenterInfo.Type.Id,
                    DirectoryPath = projectCenterInfo.GetPath(),
                    DirectoryName = projectCenterInfo.DirectoryName,
                    UseUi = false
                }), Guid.Empty);
            IProjectCenter projectCenter = CreateNewInstance(response.NewCoreObjectId, projectCenterInfo);
            return new CoreObjectResult<IProjectCenter>(response.OperationCode, projectCenter);
        }

        /// <summary>
        /// Sends the same type, path and directory name fields as GetProjectCenter so that the
        /// check matches the later call.
        /// </summary>
        public IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            var response = CallService<LoginScopeCanGetChildResponse>(
                x => x.LoginScopeCanGetChild(new LoginScopeCanGetChildRequest
                {
                    CoreObjectId = Id,
                    ProjectType = projectCenterInfo.Type.Id,
                    DirectoryPath = projectCenterInfo.GetPath(),
                    DirectoryName = projectCenterInfo.DirectoryName,
                    UseUi = false
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Element types, languages and elevation processing statuses each follow the same pattern:
        /// a Can* check returning restrictions, then a Get* call whose payload list is copied into
        /// the result along with the operation code.
        /// </summary>
        public IOperationInfo CanGetElementTypes()
        {
            var response = CallService<LoginScopeCanGetElementTypesResponse>(
                x => x.LoginScopeCanGetElementTypes(new LoginScopeCanGetElementTypesRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IElementTypesResult GetElementTypes()
        {
            var response = CallService<LoginScopeGetElementTypesResponse>(
                x => x.LoginScopeGetElementTypes(new LoginScopeGetElementTypesRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new ElementTypesResult(response.OperationCode, response.ElementTypes);
        }

        public IOperationInfo CanGetLanguages()
        {
            var response = CallService<LoginScopeCanGetLanguagesResponse>(
                x => x.LoginScopeCanGetLanguages(new LoginScopeCanGetLanguagesRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public ILanguagesResult GetLanguages()
        {
            var response = CallService<LoginScopeGetLanguagesResponse>(
                x => x.LoginScopeGetLanguages(new LoginScopeGetLanguagesRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new LanguagesResult(response.OperationCode, response.Languages);
        }

        public IOperationInfo CanGetElevationProcessingStatuses()
        {
            var response = CallService<LoginScopeCanGetElevationProcessingStatusesResponse>(
                x => x.LoginScopeCanGetElevationProcessingStatuses(new LoginScopeCanGetElevationProcessingStatusesRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IElevationProcessingStatusesResult GetElevationProcessingStatuses()
        {
            var response = CallService<LoginScopeGetElevationProcessingStatusesResponse>(
                x => x.LoginScopeGetElevationProcessingStatuses(new LoginScopeGetElevationProcessingStatusesRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new ElevationProcessingStatusesResult(response.OperationCode, response.ElevationProcessingStatuses);
        }

        public IOperationInfo CanGetRecentProjects(int projectType)
        {
            var response = CallService<LoginScopeCanGetRecentProjectsResponse>(
                x => x.LoginScopeCanGetRecentProjects(new LoginScopeCanGetRecentProjectsRequest
                {
                    CoreObjectId = Id,
                    ProjectType = projectType
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Fetches the recent project entries for one project type and turns each into a project
        /// info that is attached to its project center's info. For every entry, the project center
        /// is resolved from the entry's path, and any entry whose center comes back null is
        /// skipped. With three entries where the middle path yields no center, the list holds two
        /// infos and still carries the response's operation code.
        /// </summary>
        public ICoreInfoListResult<IBaseProjectInfo> GetRecentProjects(int projectType)
        {
            var response = CallService<GetRecentProjectInfosResponse>(
                                x => x.GetRecentProjectInfos(new GetRecentProjectInfosRequest
                                               {
                                                   CoreObjectId = Id,
                                                   ProjectType = projectType
                                               }),
                                Guid.Empty);
            var result = new List<IBaseProjectInfo>();
            foreach (var projectData in response.Infos)
            {
                var projectCenterResult = GetProjectCenter(projectData.Path, projectType);
                if (projectCenterResult.CoreObject == null) continue;
                // The project center result is disposed as soon as its Info has been read, so only
                // the info outlives this loop.
                using (projectCenterResult)
                {
                    // CreateNewInfoInstance throws for project types other than Project and
                    // FabricationLot, which aborts the whole listing.
                    result.Add(CreateNewInfoInstance(projectData, projectCenterResult.CoreObject.Info));
                }
            }
            return new CoreInfoListResult<IBaseProjectInfo>(response.OperationCode, result);
        }

        /// <summary>
        /// Both overloads taking an IBaseProjectInfo use only its Guid and defer to the Guid-based
        /// methods.
        /// </summary>
        public ICoreObjectHierarchyResult<IProject> GetProject(IBaseProjectInfo projectInfo)
        {
            return GetProjectByGuid(projectInfo.Guid);
        }

        public IOperationInfo CanGetProject(IBaseProjectInfo projectInfo)
        {
            return CanGetProjectByGuid(projectInfo.Guid);
        }

        /// <summary>
        /// Resolves a project in three steps: look up its data by GUID, resolve its project center
        /// from the data's path and type, then ask that center for the child matching the data. The
        /// first step that does not return Ok ends the method, and its operation code is returned
        /// with a null project.
        /// </summary>
        public ICoreObjectHierarchyResult<IProject> GetProjectByGuid(Guid projectGuid)
        {
            var response = CallService<GetProjectByProjectGuidResponse>(
                x => x.GetProjectByProjectGuid(new GetProjectByProjectGuidRequest
                                               {
                                                   CoreObjectId = Id,
                                                   ProjectGuid = projectGuid
                                               }),
                Guid.Empty);
            IProject project = null;
            if (response.OperationCode == OperationCode.Ok)
            {
                // An Ok response is taken to include at least one info; only the first is used.
                ProjectInfoData data = response.Infos[0];
                ICoreObjectResult<IProjectCenter> pcResult = GetProjectCenter(data.Path, data.ProjectType.Id);
                if (pcResult.OperationCode == OperationCode.Ok)
                {
                    // The project info passed to GetChild is attached to the resolved center's
                    // Info, so the child is looked up within that center.
                    ICoreObjectResult<IProject> projResult = pcResult.CoreObject.GetChild(CreateNewInfoInstance(data, pcResult.CoreObject.Info));
                    project = projResult.CoreObject;
                    return new CoreObjectHierarchyResult<IProject>(projResult.OperationCode, project);
                }
                return new CoreObjectHierarchyResult<IProject>(pcResult.OperationCode, project);
            }
            return new CoreObjectHierarchyResult<IProject>(response.OperationCode, project);
        }

        public IOperationInfo CanGetProjectByGuid(Guid projectGuid)
        {
            var response = CallService<LoginScopeCanGetProjectByGuidResponse>(
                x => x.LoginScopeCanGetProjectByGuid(new LoginScopeCanGetProjectByGuidRequest
                {
                    CoreObjectId = Id,
                    ProjectGuid = projectGuid,
                    UseUi = false
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IOperationInfo CanIsExportNeeded(DatabaseExportType databaseExportType)
        {
            var response = CallService<LoginScopeCanIsExportNeededResponse>(
                x => x.LoginScopeCanIsExportNeeded(new LoginScopeCanIsExportNeededRequest
                                                   {
                                                       CoreObjectId = Id,
                                                       DatabaseExportType = databaseExportType
                                                   }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IBoolResult IsExportNeeded(DatabaseExportType databaseExportType)
        {
            var response = CallService<LoginScopeIsExportNeededResponse>(
                x => x.LoginScopeIsExportNeeded(new LoginScopeIsExportNeededRequest
                {
                    CoreObjectId = Id,
                    DatabaseExportType = databaseExportType,
                    UseUi = false
                }), Guid.Empty);
            return new BoolResult(response.OperationCode, response.IsExportNeeded);
        }

        /// <summary>
        /// The caller's parameters are copied into a new dictionary, and null becomes an empty one,
        /// so the request never carries a null map or the caller's own instance.
        /// </summary>
        public IOperationInfo CanGetExport(IDictionary<string, object> parameters)
        {
            var response = CallService<LoginScopeCanGetExportResponse>(
                x => x.LoginScopeCanGetExport(new LoginScopeCanGetExportRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Uses the message-based channel: the request becomes the header of a serialized
        /// MessageRequest, and the response returns a header plus a body stream. The body and its
        /// reported size are wrapped in a MessageStream, so the export data is read through the
        /// returned result after this method has returned.
        /// </summary>
        public IStreamResult GetExport(IDictionary<string, object> parameters)
        {
            var response = CallServiceWithMessage<StreamedMessageResponse<LoginScopeGetExportResponse>>(
                x => x.LoginScopeGetExport(new MessageRequest<LoginScopeGetExportRequest>
                {
                    Header = new LoginScopeGetExportRequest
                    {
                        CoreObjectId = Id,
                        UseUi = false,
                        Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                    }
                }.Serialize()), Guid.Empty);
            var messageStream = new MessageStream(response.Body, response.BodySize);
            return new StreamResult(response.Header.OperationCode, messageStream);
        }

        /// <summary>
        /// Copies the parameters the same way as the export methods; GetGlassPrice returns the
        /// price as a double alongside the operation code.
        /// </summary>
        public IOperationInfo CanGetGlassPrice(IDictionary<string, object> parameters)
        {
            var response = CallService<LoginScopeCanGetGlassPriceResponse>(
                x => x.LoginScopeCanGetGlassPrice(new LoginScopeCanGetGlassPriceRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IDoubleResult GetGlassPrice(IDictionary<string, object> parameters)
        {
            var response = CallService<LoginScopeGetGlassPriceResponse>(
                x => x.LoginScopeGetGlassPrice(new LoginScopeGetGlassPriceRequest
                {
                    CoreObjectId = Id,
                    UseUi = false,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }), Guid.Empty);
            return new DoubleResult(response.OperationCode, response.GlassPrice);
        }

        /// <summary>
        /// Virtual hook; GetCoreObjectFactory calls it each time and always reports Ok, so every
        /// call yields a new factory bound to this scope.
        /// </summary>
        protected virtual ICoreObjectFactory CreateCoreObjectFactory()
        {
            return new CoreObjectFactory(this);
        }

        public ICoreObjectFactoryResult GetCoreObjectFactory()
        {
            return new CoreObjectFactoryResult(OperationCode.Ok, CreateCoreObjectFactory());
        }

        public IOperationInfo CanGetProgramRuntimeInformation()
        {
            var response = CallService<LoginScopeCanGetProgramRuntimeInformationResponse>(
                x => x.LoginScopeCanGetProgramRuntimeInformation(new LoginScopeCanGetProgramRuntimeInformationRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IProgramRuntimeInformationResult GetProgramRuntimeInformation()
        {
            var response = CallService<LoginScopeGetProgramRuntimeInformationResponse>(
                x => x.LoginScopeGetProgramRuntimeInformation(new LoginScopeGetProgramRuntimeInformationRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new ProgramRuntimeInformationResult(response.OperationCode, response.ProgramRuntimeInformation);
        }

        public ILicenseInformationResult GetLicenseInformation()
        {
            var response = CallService<LoginScopeGetLicenseInformationResponse>(
                x => x.LoginScopeGetLicenseInformation(new LoginScopeGetLicenseInformationRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new LicenseInformationResult(response.OperationCode, response.LicenseInformation);
        }

        /// <summary>
        /// Builds infos for the children the service currently reports; each info is created with a
        /// null parent, so each is treated as top level.
        /// </summary>
        public ICoreInfoListResult<IProjectCenterInfo> GetLivingChildrenInfos()
        {
            var response = CallService<LoginScopeGetLivingChildrenInfosResponse>(
                x => x.LoginScopeGetLivingChildrenInfos(new LoginScopeGetLivingChildrenInfosRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            var childrenInfos = new List<IProjectCenterInfo>();
            foreach (var childInfo in response.childrenInfoData)
            {
                var childInfoToAdd = new ProjectCenterInfo(childInfo, null);
                childrenInfos.Add(childInfoToAdd);
            }
            return new CoreInfoListResult<IProjectCenterInfo>(response.OperationCode, childrenInfos);
        }

        /// <summary>
        /// Finds the project source of an elevation and then takes the project GUID from it; the
        /// operation code and project returned are those produced by GetProjectByGuid.
        /// </summary>
        public ICoreObjectHierarchyResult<IProject> GetProjectFromElevation(Guid elevationGuid)
        {
            var response = CallService<LoginScopeGetProjectFromElevationResponse>(
                                x => x.LoginScopeGetProjectFromElevation(new LoginScopeGetProjectFromElevationRequest
                                               {
                                                   CoreObjectId = Id, ElevationGuid = elevationGuid
                                               }),
                                Guid.Empty);

            return GetProjectByGuid(response.ProjectSource.ProjectGuid);
        }

        /// <summary>
        /// The Can* check sends UseUi = false, while the matching Get request sets only the
        /// elevation GUID.
        /// </summary>
        public IOperationInfo CanGetProjectFromElevation(Guid elevationGuid)
        {
            var response = CallService<LoginScopeCanGetProjectFromElevationResponse>(
                x => x.LoginScopeCanGetprojectFromElevationGuid(new LoginScopeCanGetProjectFromElevationRequest
                {
                    CoreObjectId = Id,
                    ElevationGuid = elevationGuid,
                    UseUi = false
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// User information and recent CAD drawings follow the same Can/Get pairing, each copying
        /// one payload from the response.
        /// </summary>
        public IOperationInfo CanGetUserInformation()
        {
            var response = CallService<LoginScopeCanGetUserInformationResponse>(
                x => x.LoginScopeCanGetUserInformation(new LoginScopeCanGetUserInformationRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IUserInformationResult GetUserInformation()
        {
            var response = CallService<LoginScopeGetUserInformationResponse>(
                x => x.LoginScopeGetUserInformation(new LoginScopeGetUserInformationRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new UserInformationResult(response.OperationCode, response.UserInformation);
        }

        public IOperationInfo CanGetRecentCadDrawings()
        {
            var response = CallService<LoginScopeCanGetRecentCadDrawingsResponse>(
                x => x.LoginScopeCanGetRecentCadDrawings(new LoginScopeCanGetRecentCadDrawingsRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IFileDataListResult GetRecentCadDrawings()
        {
            var response = CallService<LoginScopeGetRecentCadDrawingsResponse>(
                x => x.LoginScopeGetRecentCadDrawings(new LoginScopeGetRecentCadDrawingsRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new FileDataListResult(response.OperationCode, response.RecentCadDrawings);
        }

        #endregion

        #region private ICoreObjectWithNestedProjectCenters implementation methods

        /// <summary>
        ///  Determines whether a new child project center could be created.
        /// </summary>
        /// <param name="projectCenterInfo">The project center info representing the child project center.</param>
        /// <returns>An operation info describing the result of the operation.</returns>
        public IOperationInfo CanGetProjectCenterInternal(IProjectCenterInfo projectCenterInfo)
        {
            // A null info throws. When the info has no usable path (null, empty or whitespace),
            // the check falls back to the directory-based CanGetProjectCenter; otherwise it asks
            // the service by project center path and type.
            if (projectCenterInfo == null)
                throw new ArgumentNullException(nameof(projectCenterInfo));

            var projectCenterPath = projectCenterInfo.GetPath();
            if (string.IsNullOrWhiteSpace(projectCenterPath))
            {
                return CanGetProjectCenter(projectCenterInfo);
            }

            var response = CallService<LoginScopeCanGetProjectCenterResponse>(
                x => x.LoginScopeCanGetProjectCenter(new LoginScopeCanGetProjectCenterRequest
                {
                    CoreObjectId = Id,
                    ProjectCenterPath = projectCenterPath,
                    ProjectType = projectCenterInfo.Type.Id,
                    UseUi = false
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ICoreObjectResult{T}"/>.
        /// </summary>
        /// <remarks>
        /// Override this method instead of the <see cref="ProjectCenter.GetChild"/> itself to be able to alter behavior of all possible clients (e.g. with help of proxies).
        /// </remarks>
        /// <param name="operationCode">The operation code.</param>
        /// <param name="projectCenter">The project center.</param>
        /// <returns>A newly created instance of the <see cref="ICoreObjectResult{T}"/>.</returns>
        protected virtual ICoreObjectResult<IProjectCenter> CreateCoreObjectResult(OperationCode operationCode, IProjectCenter projectCenter)
        {
            // Virtual hook so that derived classes can wrap or replace the result;
            // GetProjectCenter(path, type) uses it only when the service returns two or more
            // project centers.
            return new CoreObjectResult<IProjectCenter>(operationCode, projectCenter);
        }

        /// <summary>
        /// Creates an instance of the child project center by its info representing the child project center.
        /// </summary>
        /// <param name="projectCenterInfo">The project center info representing the child project center.</param>
        /// <returns>An result describing the created project center or no project center was created (e.g. if there was no directory created).</returns>
        public ICoreObjectResult<IProjectCenter> GetProjectCenterInternal(IProjectCenterInfo projectCenterInfo)
        {
            // Uses the same path-or-directory rule as CanGetProjectCenterInternal, so the check
            // and the fetch take the same route.
            if (projectCenterInfo == null)
                throw new ArgumentNullException(nameof(projectCenterInfo));

            var projectCenterPath = projectCenterInfo.GetPath();
            if (string.IsNullOrWhiteSpace(projectCenterPath))
            {
                return GetProjectCenter(projectCenterInfo);
            }

            return GetProjectCenter(projectCenterPath, projectCenterInfo.Type.Id);
        }

        /// <summary>
        /// A null path is sent as an empty string. The service answers with the chain of project
        /// centers along the path, outermost first, and each is built as the child of the one
        /// before it.
        /// </summary>
        internal ICoreObjectResult<IProjectCenter> GetProjectCenter(string path, int projectType)
        {
            var response = CallService<LoginScopeGetProjectCenterResponse>(
                x => x.LoginScopeGetProjectCenter(new LoginScopeGetProjectCenterRequest
                {
                    CoreObjectId = Id,
                    ProjectCenterPath = path ?? string.Empty,
                    ProjectType = projectType,
                    UseUi = false
                }), Guid.Empty);

            // Create all child project centers.
            IList<LoginScopeNewProjectCenterData> projectCenterDatas = response.ProjectCenters;
            // An empty chain yields a null project center with the service's operation code.
            if (!projectCenterDatas.Any())
                return new CoreObjectResult<IProjectCenter>(response.OperationCode, null);

            LoginScopeNewProjectCenterData firstProjectCenterData = projectCenterDatas[0];
            // The outermost center is created without a parent, and its info also has no parent
            // info.
            IProjectCenter firstProjectCenter = CreateNewInstance(firstProjectCenterData.NewCoreObjectId, new ProjectCenterInfo(firstProjectCenterData.ProjectCenterInfo, null));

            // A single-entry chain returns directly and bypasses the CreateCoreObjectResult hook.
            if (projectCenterDatas.Count == 1)
                return new CoreObjectResult<IProjectCenter>(response.OperationCode, firstProjectCenter);

            IProjectCenter currentProjectCenter = firstProjectCenter;
            // For a chain A, B, C: A is created above, B is obtained as A's child, C as B's child,
            // and C is returned. The reference check skips only the first element.
            foreach (LoginScopeNewProjectCenterData projectCenterData in projectCenterDatas)
            {
                if (!ReferenceEquals(projectCenterData, firstProjectCenterData))
                {
                    // Each child info is attached to the current center's Info, so the path builds
                    // up level by level before GetChild resolves it.
                    var childInfo = new ProjectCenterInfo(projectCenterData.ProjectCenterInfo, currentProjectCenter.Info);
                    currentProjectCenter = currentProjectCenter.ProjectCenterContainer.GetChild(childInfo).CoreObject;
                }
            }

            return CreateCoreObjectResult(response.OperationCode, currentProjectCenter);
        }

        /// <summary>
        /// Serves as the loader for the root info cache; every info it builds has a null parent.
        /// </summary>
        public IList<IProjectCenterInfo> GetChildrenInfos()
        {
            var response = CallService<GetLoginScopeProjectCenterInfosResponse>( x => x.LoginScopeGetProjectCenterInfos(
                new GetLoginScopeProjectCenterInfosRequest(Id)), Guid.Empty);
            var result = new List<IProjectCenterInfo>();
            foreach (ProjectCenterInfoData projectCenterInfoData in response.Infos)
            {
                result.Add(new ProjectCenterInfo(projectCenterInfoData, null));
            }
            return result;
        }

        #endregion

        #region private ICoreObjectWithNestedProjectCenters support methods

        #region private creators

        /// <summary>
        /// Root-level centers get null as the parent project center and false as the last
        /// constructor flag; the overload below passes a parent and true.
        /// </summary>
        protected virtual IProjectCenter CreateNewInstance(Guid coreObjectId, IProjectCenterInfo projectCenterInfo)
        {
            return new ProjectCenter(ServiceFactory, coreObjectId, this, null, projectCenterInfo, false);
        }
        
        protected virtual IProjectCenter CreateNewInstance(Guid coreObjectId, IProjectCenter parentProjectCenter, IProjectCenterInfo projectCenterInfo)
        {
            return new ProjectCenter(ServiceFactory, coreObjectId, this, parentProjectCenter, projectCenterInfo, true);
        }

        /// <summary>
        /// Creates a new instance of a <see cref="IBaseProjectInfo"/>.
        /// </summary>
        /// <param name="projectInfoData">The data used to populate the project info with.</param>
        /// <param name="projectCenterInfo">The info representing the project center the project info is associated with.</param>
        protected virtual IBaseProjectInfo CreateNewInfoInstance(ProjectInfoData projectInfoData, IProjectCenterInfo projectCenterInfo)
        {
            // Dispatches on the numeric project type id: Project infos keep a link to their
            // project center info, FabricationLot infos are built from the data alone, and any
            // other id throws ArgumentOutOfRangeException.
            switch (projectInfoData.ProjectType.Id)
            {
                case (int)ProjectType.Project:
                    return new ProjectInfo(projectInfoData, projectCenterInfo);
                case (int)ProjectType.FabricationLot:
                    return new FabricationLotInfo(projectInfoData);
                default:
                    throw new ArgumentOutOfRangeException($"The project type {projectInfoData.ProjectType} is not supported.");
            }
        }

        #endregion

        #endregion

        #region private ICoreObjectWithSettings support methods

        /// <summary>
        /// Managed cleanup happens only when disposing is true: the five lifetime managers are
        /// released in declaration order, then the synchronizer if one was supplied, and the base
        /// class is disposed last in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _settingContainerLifetimeManager.Dispose();
                _elementPricelistContainerLifetimeManager.Dispose();
                _estimationDataSetContainerLifetimeManager.Dispose();
                _searchAgentLifetimeManager.Dispose();
                _fileHandlerLifetimeManager.Dispose();

                CoreObjectSynchronizer?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private ICoreObjectWithParent implementation methods

        /// <summary>
        /// CanLogout and Logout pass the service's operation code through unchanged; this object is
        /// not disposed by logging out.
        /// </summary>
        public IOperationInfo CanLogout()
        {
            var response = CallService<LoginScopeCanLogoutResponse>(
                x => x.LoginScopeCanLogout(new LoginScopeCanLogoutRequest
                {
                    CoreObjectId = Id
                }), Guid.Empty);
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IResult Logout()
        {
            var response = CallService<LoginScopeLogoutResponse>(
                x => x.LoginScopeLogout(new LoginScopeLogoutRequest
                {
                    CoreObjectId = Id,
                    UseUi = false
                }), Guid.Empty);
            return new Result(response.OperationCode);
        }
        #endregion

        #region private ICoreObjectWithSettings support methods

        /// <summary>
        /// Creates an instance of the setting container.
        /// </summary>
        /// <returns>An instance of the setting container.</returns>
        protected virtual SettingContainer CreateSettingContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
        {
            // Unlike the other factories, the setting container receives no parent, only the
            // service factory and its own core object id.
            return new SettingContainer(serviceFactory, coreObjectId);
        }

        protected virtual ElementPricelistContainer CreateElementPricelistContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
        {
            return new ElementPricelistContainer(serviceFactory, coreObjectId, parent);
        }

        protected virtual EstimationDataSetContainer CreateEstimationDataSetContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
        {
            return new EstimationDataSetContainer(serviceFactory, coreObjectId, parent);
        }

        /// <summary>
        /// Creates an instance of the search agent.
        /// </summary>
        /// <param name="serviceFactory">The service factory to create channels.</param>
        /// <param name="coreObjectId">The unique identifier of the corresponding search agent instance.</param>
        /// <param name="parent">The parent of the search agent.</param>
        /// <returns>An instance of the search agent.</returns>
        protected virtual ISearchAgent CreateSearchAgent(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithSearchAgent parent)
        {
            // The parent is typed as ICoreObjectWithSearchAgent rather than ILoginScope, so the
            // search agent depends only on that interface.
            return new SearchAgent(serviceFactory, coreObjectId, parent);
        }

        protected virtual IFileHandler CreateFileHandler(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
        {
            // Called through the file handler's lifetime manager, which supplies the service
            // factory, the id and this scope as parent.
            return new FileHandler(serviceFactory, coreObjectId, parent);
        }
        #endregion
        #endregion

    }
}
