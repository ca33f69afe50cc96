/*
 * Acts as a client-side proxy for a project center held by a remote API service. Each operation
 * builds a request that carries this object's Id, sends it through CallService, and wraps the
 * returned operation code and data in a result object. The children are projects keyed by Guid,
 * and their info objects are built from ProjectInfoData according to project type. Create, delete,
 * move and copy call RefreshChildren before any lookup of the new child by Guid. A lifetime
 * manager made in the constructor holds the project center container, Refresh reloads that
 * container's children, and Dispose releases the manager.
 */
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ProjectType = Telmelia.Lk.Api.Shared.ProjectType;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Project center whose children are projects (IProject) described by IBaseProjectInfo; its own
    /// description is an IProjectCenterInfo.
    /// </summary>
    class ProjectCenter : CoreObjectFullyQualified<IProjectCenter, IProjectCenterInfo, IProject, IBaseProjectInfo>, IProjectCenter
    {
        /// <summary>
        /// Owns the container object; the property below reads and writes the container only
        /// through this manager, and Dispose releases it.
        /// </summary>
        protected readonly ProjectCenterContainerLifetimeManager _projectCenterContainerLifetimeManager;

        /// <summary>
        /// The getter asks the lifetime manager on each access, so it may return a container the
        /// manager created through CreateNewProjectCenterContainer.
        /// </summary>
        public IProjectCenterContainer ProjectCenterContainer
        {
            get
            {
                return _projectCenterContainerLifetimeManager.GetCoreObject();
            }
            internal set
            {
                _projectCenterContainerLifetimeManager.SetCoreObject(value);
            }
        }
        /// <summary>
        /// Created once in the constructor with this center as its owner, and never replaced.
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        /// <summary>
        /// The base constructor runs first, so Id and ServiceFactory exist before the lifetime
        /// manager and synchronization container are built from this instance.
        /// </summary>
        internal ProjectCenter(
            IServiceFactory<IApiService> serviceFactory, 
            Guid coreObjectId, 
            ILoginScope loginScope, 
            IProjectCenter parentProjectCenter, 
            IProjectCenterInfo projectCenterInfo, 
            bool hasParent = true) : 
                base(serviceFactory, coreObjectId, parentProjectCenter, projectCenterInfo, hasParent)
        {
            // The virtual factory method is passed as a delegate, so a subclass override decides
            // which container type the manager creates.
            _projectCenterContainerLifetimeManager = new ProjectCenterContainerLifetimeManager(serviceFactory, this, new ProjectCenterContainerLifetimeManager.CreateProjectCenterContainer(CreateNewProjectCenterContainer));

            LoginScope = loginScope;
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        /// <summary>
        /// Override point for subclasses; the default builds a plain ProjectCenterContainer with
        /// the given id and this center as parent.
        /// </summary>
        protected virtual ProjectCenterContainer CreateNewProjectCenterContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ProjectCenter parent)
        {
            return new ProjectCenterContainer(serviceFactory, coreObjectId, parent);
        }

        /// <summary>
        /// Set only in the constructor; exposed publicly through the explicit IProjectCenter
        /// implementation below.
        /// </summary>
        protected ILoginScope LoginScope { get; private set; }

        ILoginScope IProjectCenter.LoginScope
        {
            get { return LoginScope;  }
        }

        #region Methods ICoreObjectWithChildren

        /// <summary>
        /// Asks the service to open the project with the given Guid, then wraps the returned
        /// NewCoreObjectId in a new Project registered as a child; every call creates and registers
        /// a fresh instance.
        /// </summary>
        public override ICoreObjectResult<IProject> GetChild(IBaseProjectInfo projectInfo)
        {
            var response = CallService(x =>
                x.GetProject(new GetProjectRequest()
                {
                    CoreObjectId = Id,
                    LkProjectGuid = projectInfo.Guid,
                }), projectInfo.Guid);

            // Built even when the operation code is not Success; the result carries both the code
            // and the instance.
            var project = CreateNewInstance(response.NewCoreObjectId, projectInfo);

            return new CoreObjectResult<IProject>(response.OperationCode, project);
        }

        /// <summary>
        /// Asks the service whether the project with this Guid may be opened, without UI, and
        /// returns its code and restrictions.
        /// </summary>
        public override IOperationInfo CanGetChild(IBaseProjectInfo projectInfo)
        {
            var response = CallService(x =>
                x.ProjectCenterCanGetChild(new ProjectCenterCanGetChildRequest()
                {
                    CoreObjectId = Id,
                    UseUi = false,
                    LkProjectGuid = projectInfo.Guid,
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Delegates with an empty parameter set, so the service sees the same request as an
        /// explicit call with no parameters.
        /// </summary>
        public override IOperationInfo CanCreateChild()
        {
            return CanCreateChild(new Dictionary<string, object>(0));
        }

        /// <summary>
        /// The parameters are copied into a new dictionary, so the caller's later changes do not
        /// reach the request; null becomes an empty dictionary.
        /// </summary>
        public override IOperationInfo CanCreateChild(IDictionary<string, object> parameters)
        {
            var response = CallService(x =>
                x.ProjectCenterCanCreateChild(new ProjectCenterCanCreateChildRequest()
                {
                    CoreObjectId = Id,
                    UseUi = false,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Creates a child without UI and without parameters.
        /// </summary>
        public override ICoreInfoResult<IBaseProjectInfo> CreateChild()
        {
            return CreateChildInternal(
                verbose: false,
                new Dictionary<string, object>(0));
        }

        public override ICoreInfoResult<IBaseProjectInfo> CreateChild(IDictionary<string, object> parameters)
        {
            return CreateChildInternal(
                verbose: false,
                parameters: parameters);
        }

        /// <summary>
        /// verbose maps to the request's UseUi flag. On Success the children are refreshed and the
        /// new project's info is looked up by the LkGuid the service returned; on any other code
        /// the result holds a null info.
        /// </summary>
        protected ICoreInfoResult<IBaseProjectInfo> CreateChildInternal(bool verbose, IDictionary<string, object> parameters)
        {
            var response = CallService(x =>
                x.ProjectCenterCreateChild(new ProjectCenterCreateChildRequest()
                {
                    CoreObjectId = Id,
                    UseUi = verbose,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }));

            IBaseProjectInfo childInfo = null;

            // Only Success triggers the refresh and lookup; GetProjectFromLkGuid would throw if
            // the returned Guid were not among ChildrenInfos.
            if(response.OperationCode == Api.Shared.OperationCode.Success)
            {
                RefreshChildren();

                childInfo = GetProjectFromLkGuid(response.LkGuid);
            }

            return new CoreInfoResult<IBaseProjectInfo>(response.OperationCode, childInfo);
        }

        /// <summary>
        /// Single-project form of CanDeleteChildren with FORCE_DELETE set to false;
        /// CanForceDeleteChild below sets it to true.
        /// </summary>
        public override IOperationInfo CanDeleteChild(IBaseProjectInfo projectInfo)
        {
            return CanDeleteChildren(new List<IBaseProjectInfo>() { projectInfo });
        }

        public IOperationInfo CanForceDeleteChild(IBaseProjectInfo projectInfo)
        {
            return CanDeleteChildren(new List<IBaseProjectInfo>() { projectInfo }, true);
        }

        /// <summary>
        /// Deletes one project without UI and without force; the IDeleteChildrenResult is returned
        /// as a plain IResult.
        /// </summary>
        public override IResult DeleteChild(IBaseProjectInfo projectInfo)
        {
            return DeleteChildrenInternal(false, new List<IBaseProjectInfo>() { projectInfo }, false);
        }

        public IResult ForceDeleteChild(IBaseProjectInfo projectInfo)
        {
            return DeleteChildrenInternal(false, new List<IBaseProjectInfo>() { projectInfo }, true);
        }

        public IOperationInfo CanDeleteChildren(IEnumerable<IBaseProjectInfo> childrenInfo)
        {
            return CanDeleteChildren(childrenInfo, false);
        }

        public IDeleteChildrenResult DeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos)
        {
            return DeleteChildrenInternal(false, projectInfos, false);
        }
        public IOperationInfo CanForceDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos)
        {
            return CanDeleteChildren(projectInfos, true);
        }

        /// <summary>
        /// Each info becomes a core object path; ToList enumerates the input once, so a lazy
        /// sequence is read exactly once. The force flag travels as the FORCE_DELETE entry of the
        /// parameter dictionary.
        /// </summary>
        protected IOperationInfo CanDeleteChildren(IEnumerable<IBaseProjectInfo> childrenInfo, bool forceDelete)
        {
            var childPaths = childrenInfo.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

            var parameters = new Dictionary<string, object>() { { "FORCE_DELETE", forceDelete } };

            var response = CallService(x =>
                x.ProjectCenterCanDeleteChildren(new ProjectCenterCanDeleteChildrenRequest()
                {
                    CoreObjectId = Id,
                    Projects = childPaths,
                    Parameters = parameters,
                    UseUi = false
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IDeleteChildrenResult ForceDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos)
        {
            return DeleteChildrenInternal(false, projectInfos, true);
        }

        /// <summary>
        /// Same request shape as CanDeleteChildren, but it performs the deletion. verbose maps to
        /// UseUi, and the per-project outcome comes back in response.DeleteChildrenResult.
        /// </summary>
        protected IDeleteChildrenResult DeleteChildrenInternal(bool verbose, IEnumerable<IBaseProjectInfo> childrenInfo, bool forceDelete)
        {
            var childPaths = childrenInfo.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

            var parameters = new Dictionary<string, object>() { { "FORCE_DELETE", forceDelete } };

            var response = CallService(x =>
                x.ProjectCenterDeleteChildren(new ProjectCenterDeleteChildrenRequest()
                {
                    CoreObjectId = Id,
                    Projects = childPaths,
                    Parameters = parameters,
                    UseUi = verbose
                }));

            // Runs whatever the operation code was, so the cached children are refreshed even
            // after a partial or failed delete.
            RefreshChildren();

            return new DeleteChildrenResult(response.OperationCode, response.DeleteChildrenResult);
        }

        /// <summary>
        /// Checks whether the object at coreObjectPath can be moved under this center. The path's
        /// own Guid is passed to CallService next to the request; a null path is rejected before
        /// any service call.
        /// </summary>
        protected override IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException("coreObjectPath", ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanMoveFrom)));
            }

            var lkGuidToCopy = coreObjectPath.GetOwnGuid();

            var response = CallService(x =>
                x.ProjectCenterCanMoveFrom(new ProjectCenterCanMoveFromRequest()
                {
                    CoreObjectPath = coreObjectPath,
                    CoreObjectId = Id,
                    UseUi = verbose
                }), lkGuidToCopy);

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Moves the object at coreObjectPath under this center, refreshes the children, and on
        /// Success returns the moved project's info looked up by the LkGuid in the response;
        /// otherwise the info is null.
        /// </summary>
        protected override ICoreInfoResult<IBaseProjectInfo> MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException("coreObjectPath", ExceptionMessages.CoreObjectPathIsNull(this, nameof(MoveFrom)));
            }

            var lkGuidToCopy = coreObjectPath.GetOwnGuid();

            var response = CallService(x =>
                x.ProjectCenterMoveFrom(new ProjectCenterMoveFromRequest()
                {
                    CoreObjectPath = coreObjectPath,
                    CoreObjectId = Id,
                    UseUi = verbose
                }), lkGuidToCopy);

            // The refresh runs on every outcome, before the Success check that guards the lookup.
            RefreshChildren();

            return new CoreInfoResult<IBaseProjectInfo>(response.OperationCode, response.OperationCode == Api.Shared.OperationCode.Success ? GetProjectFromLkGuid(response.LkGuid) : null);
        }

        /// <summary>
        /// Read-only check before copying; mirrors CanMoveFrom except for the request type.
        /// </summary>
        protected override IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException("coreObjectPath", ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanCopyFrom)));
            }

            var lkGuidToCopy = coreObjectPath.GetOwnGuid();

            var response = CallService(x =>
                x.ProjectCenterCanCopyFrom(new ProjectCenterCanCopyFromRequest()
                {
                    CoreObjectPath = coreObjectPath,
                    CoreObjectId = Id,
                    UseUi = verbose
                }), lkGuidToCopy);

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Copies the object at coreObjectPath into this center. Unlike MoveFrom, extra parameters
        /// are copied into the request, and null becomes an empty dictionary.
        /// </summary>
        protected override ICoreInfoResult<IBaseProjectInfo> CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException("coreObjectPath", ExceptionMessages.CoreObjectPathIsNull(this, nameof(CopyFrom)));
            }

            var lkGuidToCopy = coreObjectPath.GetOwnGuid();

            var response = CallService(x =>
                x.ProjectCenterCopyFrom(new ProjectCenterCopyFromRequest()
                {
                    CoreObjectPath = coreObjectPath,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    CoreObjectId = Id,
                    UseUi = verbose
                }), lkGuidToCopy);

            RefreshChildren();

            return new CoreInfoResult<IBaseProjectInfo>(response.OperationCode, response.OperationCode == Api.Shared.OperationCode.Success ? GetProjectFromLkGuid(response.LkGuid) : null);
        }

        /// <summary>
        /// Public entry point; always runs the check without UI.
        /// </summary>
        public IOperationInfo CanExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters)
        {
            return CanExportChild(projectInfo, elevationInfos, parameters, false);
        }
        /// <summary>
        /// Only the Guids of the elevations are sent, together with the project Guid and a copy of
        /// the parameters.
        /// </summary>
        protected IOperationInfo CanExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters, bool verbose)
        {
            var elevationGuids = elevationInfos.Select(x => x.Guid).ToList();

            var response = CallService(x =>
                x.ProjectCenterCanExportChild(new ProjectCenterCanExportChildRequest() 
                { 
                    CoreObjectId = Id, 
                    ChildGuid = projectInfo.Guid,
                    ElevationGuids = elevationGuids,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    UseUi = verbose
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// The operation code is set to Success here rather than read from a service response; the
        /// exported data is returned as the stream.
        /// </summary>
        public IStreamResult ExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters)
        {
            var stream = ExportChild(projectInfo, elevationInfos, parameters, false);
            return new StreamResult(Api.Shared.OperationCode.Success, stream);
        }

        /// <summary>
        /// Unlike the other calls, this one goes through CallServiceWithMessage: the request is
        /// wrapped as the Header of a MessageRequest and serialized, and the raw response is
        /// exposed as a MessageStream.
        /// </summary>
        protected Stream ExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters, bool verbose)
        {
            var elevationGuids = elevationInfos.Select(x => x.Guid).ToList();

            var response = CallServiceWithMessage(x =>
                x.ProjectCenterExportChild(new MessageRequest<ProjectCenterExportChildRequest>()
                {
                    Header =  new ProjectCenterExportChildRequest()
                    {
                        CoreObjectId = Id,
                        ChildGuid = projectInfo.Guid,
                        ElevationGuids = elevationGuids,
                        Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                        UseUi = verbose
                    }
                }.Serialize()), projectInfo.Guid);

            return new MessageStream(response);
        }

        /// <summary>
        /// Builds an info object for each child the service reports as living, with this center's
        /// Info as parent; a child of an unsupported project type makes the whole call throw.
        /// </summary>
        public override ICoreInfoListResult<IBaseProjectInfo> GetLivingChildrenInfos()
        {
            var response = CallService(x =>
                x.ProjectCenterGetLivingChildrenInfos(new ProjectCenterGetLivingChildrenInfosRequest()
                {
                    CoreObjectId = Id,
                }));

            var childrenInfos = new List<IBaseProjectInfo>();

            foreach (var childInfoData in response.childrenInfoData)
            {
                var projectInfo = CreateNewInfoInstance(childInfoData, Info);

                childrenInfos.Add(projectInfo);
            }

            return new CoreInfoListResult<IBaseProjectInfo>(response.OperationCode, childrenInfos);
        }

        /// <summary>
        /// Returns the statuses the service reports for this center, together with its operation
        /// code.
        /// </summary>
        public IProjectStatusesResult GetProjectStatuses()
        {
            var response = CallService(x =>
                x.ProjectCenterGetProjectStatuses(new ProjectCenterGetProjectStatusesRequest()
                {
                    CoreObjectId = Id,
                    UseUi = false
                }));

            return new ProjectStatusesResult(response.OperationCode, response.ProjectStatuses);
        }

        public IOperationInfo CanGetProjectStatuses()
        {
            var result = CallService(x =>
                x.ProjectCenterCanGetProjectStatuses(new ProjectCenterCanGetProjectStatusesRequest()
                {
                    CoreObjectId = Id,
                    UseUi = false
                }));

            return new OperationInfo(result.OperationCode, result.Restrictions);
        }

        /// <summary>
        /// Fetches the current data for one child by Guid. A null Info in the response comes back
        /// as null instead of an info object.
        /// </summary>
        protected override IBaseProjectInfo RefreshChildInfo(IBaseProjectInfo childInfo)
        {
            var response = CallService(x => x.ProjectCenterGetProjectInfo(new ProjectCenterGetProjectInfoRequest()
            {
                CoreObjectId = Id,
                UseUi = false,
                ProjectGuid = childInfo.Guid
            }));

            if (response.Info == null)
            {
                return null;
            }
            return CreateNewInfoInstance(response.Info, Info);
        }

        #endregion


        /// <summary>
        /// Registers the new Project through AddCoreObjectChild before returning it, so the base
        /// class tracks it as a child of this center.
        /// </summary>
        protected virtual IProject CreateNewInstance(Guid coreObjectId, IBaseProjectInfo childInfo)
        {
            var child = new Project(ServiceFactory, coreObjectId, this, childInfo);
            AddCoreObjectChild(child);
            return child;
        }

        /// <summary>
        /// The project type id selects the info class: an id equal to (int)ProjectType.Project
        /// gives ProjectInfo, one equal to (int)ProjectType.FabricationLot gives
        /// FabricationLotInfo, and any other id throws ArgumentOutOfRangeException.
        /// </summary>
        protected virtual IBaseProjectInfo CreateNewInfoInstance(ProjectInfoData projectInfoData, IProjectCenterInfo projectCenterInfo)
        {
            switch(projectInfoData.ProjectType.Id)
            {
                case (int)ProjectType.Project:
                    {
                        return new ProjectInfo(projectInfoData, projectCenterInfo);
                    }
                case (int)ProjectType.FabricationLot:
                    {
                        return new FabricationLotInfo(projectInfoData, projectCenterInfo);
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException($"The project type {projectInfoData.ProjectType} is not supported.");
                    }
            }

        }

        /// <summary>
        /// Loads infos for all children of this center. Guid.Empty is passed where the other calls
        /// pass a project Guid, because no single project is targeted.
        /// </summary>
        protected override IList<IBaseProjectInfo> GetChildrenInfos()
        {
            var response = CallService(x => x.GetProjectInfos(new GetProjectInfosRequest(Id)), Guid.Empty);

            var childrenInfos = new List<IBaseProjectInfo>();

            foreach (var childInfoData in response.Infos)
            {
                var projectInfo = CreateNewInfoInstance(childInfoData, Info);
                childrenInfos.Add(projectInfo);
            }

            return childrenInfos;
        }

        /// <summary>
        /// Linear search of ChildrenInfos by Guid; returns the first match and throws a plain
        /// Exception naming the Guid when none matches.
        /// </summary>
        protected internal IBaseProjectInfo GetProjectFromLkGuid(Guid lkProjectGuid)
        {
            foreach(var projectInfo in ChildrenInfos)
            {
                if(projectInfo.Guid == lkProjectGuid)
                {
                    return projectInfo;
                }
            }

            throw new Exception($"Project is not included in the info list. LkGuid: {lkProjectGuid}");
        }

        #region Methods ICoreObject

        /// <summary>
        /// Fetches this center's own info from the service and pairs it with the parent's info, or
        /// with null when the center has no parent.
        /// </summary>
        public ICoreInfoResult<IProjectCenterInfo> GetOwnProjectCenterInfo()
        {
            var response = CallService(x => x.ProjectCenterGetOwnProjectCenterInfo(new ProjectCenterGetOwnProjectCenterInfoRequest()
            {
                CoreObjectId = Id,
                UseUi = false
            }));

            IProjectCenterInfo parentInfo = null;
            if (Parent != null)
            {
                parentInfo = Parent.Info;
            }

            return new CoreInfoResult<IProjectCenterInfo>(response.OperationCode, new ProjectCenterInfo(response.Info, parentInfo));
        }

        /// <summary>
        /// Info is overwritten with the CoreInfo of the fetched result before the container's
        /// children are refreshed, and that same result is returned to the caller.
        /// </summary>
        public override ICoreInfoResult<IProjectCenterInfo> Refresh()
        {
            var result = GetOwnProjectCenterInfo();

            Info = result.CoreInfo;

            ProjectCenterContainer.RefreshChildren();

            return result;
        }

        /// <summary>
        /// The lifetime manager is released only on an explicit dispose (disposing true); the base
        /// cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _projectCenterContainerLifetimeManager.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Asks, without UI, whether the property named key may be set to value.
        /// </summary>
        public override IOperationInfo CanEdit(string key, object value)
        {
            var response = CallService(x =>
                x.ProjectCenterCanEdit(new ProjectCenterCanEditRequest()
                {
                    Key = key,
                    Value = value,
                    CoreObjectId = Id,
                    UseUi = false
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Applies one key/value edit on the service. On failure it returns the existing Info
        /// unchanged with the failing code; on Success it calls Refresh, which reloads Info and the
        /// container's children.
        /// </summary>
        public override ICoreInfoResult<IProjectCenterInfo> Edit(string key, object value)
        {
            var response = CallService(x =>
                x.ProjectCenterEdit(new ProjectCenterEditRequest()
                {
                    Key = key,
                    Value = value,
                    CoreObjectId = Id,
                    UseUi = false
                }));

            if (response.OperationCode != Api.Shared.OperationCode.Success)
            {
                return new CoreInfoResult<IProjectCenterInfo>(response.OperationCode, Info);
            }

            return Refresh();
        }

        #endregion
    }
}
