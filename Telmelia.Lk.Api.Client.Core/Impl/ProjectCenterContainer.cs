/*
 * Acts as the client-side proxy for a container of project centers. Each operation builds a
 * request keyed by this object's Id, sends it through CallService, and wraps the response's
 * operation code and data in result objects. CreateNewInfoInstance turns raw info data into info
 * objects linked to the parent's info. CreateNewInstance builds child objects and registers them
 * with AddCoreObjectChild. Create, delete and move call RefreshChildren only when the service
 * reports Success, while the Can* methods only return the operation code and restrictions and
 * leave local state alone.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	internal class ProjectCenterContainer : CoreObjectWithChildren<IProjectCenter, IProjectCenterInfo>, IProjectCenterContainer
	{
		public ISynchronizationContainer SynchronizationContainer { get; }
		public IProjectCenter Parent { get; }
		internal ProjectCenterContainer(IServiceFactory<IApiService> serviceFactory, System.Guid coreObjectId, IProjectCenter parent)
			: base(serviceFactory, coreObjectId)
		{
			// A parent is required because every child built here takes its LoginScope and Info
			// from it.
			this.Parent = parent ?? throw new System.ArgumentNullException(nameof(parent));
			// The synchronization container is owned by this object and released in Dispose.
			this.SynchronizationContainer = new SynchronizationContainer(this);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Released only on explicit disposal, and before the base class cleans up.
				this.SynchronizationContainer.Dispose();
			}
			base.Dispose(disposing);
		}
		protected virtual IProjectCenter CreateNewInstance(System.Guid coreObjectId, IProjectCenterInfo childInfo)
		{
			// The child shares the parent's login scope and parent, and registering it here ties
			// it to this container.
			var projectCenter = new ProjectCenter(this.ServiceFactory, coreObjectId, this.Parent.LoginScope, this.Parent, childInfo, true);
			this.AddCoreObjectChild(projectCenter);
			return projectCenter;
		}
		protected virtual IProjectCenterInfo CreateNewInfoInstance(ProjectCenterInfoData projectCenterInfoData)
		{
			// Every info is chained to the parent project center's info, not to this container.
			return new ProjectCenterInfo(projectCenterInfoData, this.Parent.Info);
		}

		ICoreObject ICoreObjectWithParent.Parent => this.Parent;

		protected override IList<IProjectCenterInfo> GetChildrenInfos()
		{
			// Fetches the infos of all children. The list keeps the response's order, and the
			// service's operation code is not returned here.
			var response = this.CallService((x) => x.GetProjectCenterContainerInfos(new GetProjectCenterContainerInfosRequest
			{
				CoreObjectId = this.Id
			}));
			var childrenInfos = new List<IProjectCenterInfo>();
			foreach (var projectCenterInfoData in response.Infos)
			{
				var projectCenterInfo = CreateNewInfoInstance(projectCenterInfoData);
				childrenInfos.Add(projectCenterInfo);
			}
			return childrenInfos;
		}

		/// <summary>
		/// Unlike GetChildrenInfos, this passes the service's operation code through together with
		/// the list.
		/// </summary>
		public override ICoreInfoListResult<IProjectCenterInfo> GetLivingChildrenInfos()
		{
			var response = this.CallService((x) => x.ProjectCenterContainerGetLivingChildrenInfos(new ProjectCenterContainerGetLivingChildrenInfosRequest
			{
				CoreObjectId = this.Id
			}));
			var result = new List<IProjectCenterInfo>();
			foreach (var childInfoData in response.childrenInfoData)
			{
				var livingChildInfo = CreateNewInfoInstance(childInfoData);
				result.Add(livingChildInfo);
			}
			return new CoreInfoListResult<IProjectCenterInfo>(response.OperationCode, result);
		}

		protected override IProjectCenterInfo RefreshChildInfo(IProjectCenterInfo childInfo)
		{
			// The child is looked up by directory name alone, with UseUi false. A fresh info
			// instance is returned rather than the one passed in being updated.
			var response = this.CallService((x) => x.ProjectCenterContainerGetChildInfo(new ProjectCenterContainerGetChildInfoRequest
			{
				CoreObjectId = this.Id,
				DirectoryName = childInfo.DirectoryName,
				UseUi = false
			}));
			return CreateNewInfoInstance(response.Info);
		}

		public override IOperationInfo CanCreateChild(IDictionary<string, object> parameters)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerCanCreateChild(new ProjectCenterContainerCanCreateChildRequest()
			{
				CoreObjectId = this.Id,
				Parameters = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>()),
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		public override ICoreInfoResult<IProjectCenterInfo> CreateChild(IDictionary<string, object> parameters)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerCreateChild(new ProjectCenterContainerCreateChildRequest
			{
				CoreObjectId = this.Id,
				Parameters = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>()),
			}));
			IProjectCenterInfo childInfo = null;
			// On failure childInfo stays null, so the result carries only the code. On success the
			// children are refreshed before the new info is built.
			if (response.OperationCode == OperationCode.Success)
			{
				this.RefreshChildren();
				childInfo = CreateNewInfoInstance(response.Info);
			}
			return new CoreInfoResult<IProjectCenterInfo>(response.OperationCode, childInfo);
		}

		public override IOperationInfo CanGetChild(IProjectCenterInfo projectCenterInfo)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerCanGetChild(new ProjectCenterContainerCanGetChildRequest()
			{
				CoreObjectId = this.Id,
				DirectoryName = projectCenterInfo.DirectoryName,
				DirectoryPath = projectCenterInfo.GetPath(),
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		public override ICoreObjectResult<IProjectCenter> GetChild(IProjectCenterInfo projectCenterInfo)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerGetChild(new ProjectCenterContainerGetChildRequest()
			{
				CoreObjectId = this.Id,
				DirectoryName = projectCenterInfo.DirectoryName,
				DirectoryPath = projectCenterInfo.GetPath(),
			}));
			// The child object is built from the returned id and info and registered with this
			// container by CreateNewInstance.
			var childObject = CreateNewInstance(response.NewCoreObjectId, CreateNewInfoInstance(response.Info));
			return new CoreObjectResult<IProjectCenter>(response.OperationCode, childObject);
		}

		public override IOperationInfo CanGetChildren(IEnumerable<IProjectCenterInfo> childrenInfos = null)
		{
			// Null means no filter: empty name and path lists are sent.
			childrenInfos = childrenInfos ?? new List<IProjectCenterInfo>(0);
			var childrenDirectoryNames = childrenInfos.Select(childInfo => childInfo.DirectoryName).ToList();
			var childrenDirectoryPaths = childrenInfos.Select(childInfo => childInfo.GetPath()).ToList();
			var response = this.CallService((x) => x.ProjectCenterContainerCanGetChildren(new ProjectCenterContainerCanGetChildrenRequest
			{
				CoreObjectId = this.Id,
				DirectoryNames = childrenDirectoryNames,
				DirectoryPaths = childrenDirectoryPaths,
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}
		public override ICoreObjectListResult<IProjectCenter> GetChildren(IEnumerable<IProjectCenterInfo> childrenInfos = null)
		{
			// ToList takes a single snapshot, so both Select passes below see the same items even
			// for a lazy sequence.
			childrenInfos = childrenInfos?.ToList() ?? new List<IProjectCenterInfo>(0);
			var childrenDirectoryNames = childrenInfos.Select(childInfo => childInfo.DirectoryName).ToList();
			// Unlike CanGetChildren, paths are converted with ConvertToWinPath before sending.
			var childrenDirectoryPaths = childrenInfos.Select(childInfo => childInfo.GetPath().ConvertToWinPath()).ToList();
			var response = this.CallService((x) => x.ProjectCenterContainerGetChildren(new ProjectCenterContainerGetChildrenRequest
			{
				CoreObjectId = this.Id,
				DirectoryNames = childrenDirectoryNames,
				DirectoryPaths = childrenDirectoryPaths,
			}));
			var newChildrenObjectsResult = new List<ICoreObjectResult<IProjectCenter>>();
			var newChildrenInfos = new List<IProjectCenterInfo>();
			foreach (var idCoreInfoDataPair in response.CoreObjectIdCoreInfoDataPairs)
			{
				// The cast requires the service to return ProjectCenterInfoData. Any other type
				// throws InvalidCastException.
				var childInfo = CreateNewInfoInstance((ProjectCenterInfoData)idCoreInfoDataPair.CoreInfoData);
				newChildrenInfos.Add(childInfo);
				var childObject = CreateNewInstance(idCoreInfoDataPair.CoreObjectId, childInfo);
				// Every per-child result carries the same overall response code.
				newChildrenObjectsResult.Add(new CoreObjectResult<IProjectCenter>(response.OperationCode, childObject));
			}
			// Only an unfiltered call (null or empty input) replaces the cached ChildrenInfos. For
			// example, GetChildren() returning 3 pairs sets ChildrenInfos to those 3 infos, while
			// a call naming 1 child leaves the cache as it was.
			if (childrenDirectoryNames.Count == 0)
			{
				this.ChildrenInfos = newChildrenInfos;
			}
			return new CoreObjectListResult<IProjectCenter>(response.OperationCode, newChildrenObjectsResult);
		}
		

		public override IOperationInfo CanDeleteChild(IProjectCenterInfo projectCenterInfo)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerCanDeleteChild(new ProjectCenterContainerCanDeleteChildRequest()
			{
				CoreObjectId = this.Id,
				DirectoryName = projectCenterInfo.DirectoryName,
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		public override IResult DeleteChild(IProjectCenterInfo projectCenterInfo)
		{
			var response = this.CallService((x) => x.ProjectCenterContainerDeleteChild(new ProjectCenterContainerDeleteChildRequest
			{
				CoreObjectId = this.Id,
				DirectoryName = projectCenterInfo.DirectoryName,
			}));
			if (response.OperationCode == OperationCode.Success)
			{
				// On success the caller gets RefreshChildren's result, not the delete's own code.
				return this.RefreshChildren();
			}
			return new Result(response.OperationCode);
		}
        
        public override IOperationInfo CanMoveFrom(IProjectCenterInfo projectCenterInfo)
		{
			// The source is identified by its core object path rather than by its directory name.
			var projectCenterCoreInfoAsCoreObjectPath = projectCenterInfo.AsCoreObjectPath();
			var response = this.CallService((x) => x.ProjectCenterContainerCanMoveFrom(new ProjectCenterContainerCanMoveFromRequest()
			{
				CoreObjectId = this.Id,
				SourceDirectoryPath = projectCenterCoreInfoAsCoreObjectPath.Path,
				UseUi = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		public override ICoreInfoResult<IProjectCenterInfo> MoveFrom(IProjectCenterInfo projectCenterInfo)
		{
			var projectCenterCoreInfoAsCoreObjectPath = projectCenterInfo.AsCoreObjectPath();
			var response = this.CallService((x) => x.ProjectCenterContainerMoveFrom(new ProjectCenterContainerMoveFromRequest()
			{
				CoreObjectId = this.Id,
				SourceDirectoryPath = projectCenterCoreInfoAsCoreObjectPath.Path,
				UseUi = false
			}));
			IProjectCenterInfo childInfo = null;
			// On success the children are refreshed before the moved child's info is built. On
			// failure the result carries a null info.
			if (response.OperationCode == OperationCode.Success)
			{
				this.RefreshChildren();
				childInfo = CreateNewInfoInstance(response.Info);
			}
			return new CoreInfoResult<IProjectCenterInfo>(response.OperationCode, childInfo);
		}
	}
}
