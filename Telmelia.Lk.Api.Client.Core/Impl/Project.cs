/*
 * Wraps a project object held by a remote API service on the client side. Nearly every member
 * builds a request carrying this object's Id, sends it through CallService (or
 * CallServiceWithMessage for report streams) and wraps the response's operation code and payload
 * in a result object. Paired Can… methods ask the service whether an operation is allowed and
 * return its restrictions, and the matching action methods perform it. Child phase infos are
 * cached in ChildrenInfos, so methods that create, link, delete or reorder phases call
 * RefreshChildren afterwards to let Guid lookups see the new state. Dispose tears down the
 * containers the project creates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Phases are this project's children (IPhaseInfo describes one, IPhase is the live object),
	/// and IBaseProjectInfo is the project's own cached info that Edit and Refresh update.
	/// </summary>
	internal class Project : CoreObjectFullyQualified<IProjectCenter, IBaseProjectInfo, IPhase, IPhaseInfo>, IProject
	{
		/// <summary>
		/// Cache of project information containers keyed by IProjectInformationType.Id, so each
		/// type gets at most one live container at a time. It is filled by
		/// GetProjectInformationContainer and every entry is disposed in Dispose.
		/// </summary>
		private readonly Dictionary<int, IProjectInformationContainer> _projectInformationContainers;
		private readonly AddressContainerLifetimeManager _addressContainerLifetimeManager;


		/// <summary>
		/// Protected so derived projects can reach the document container manager. It is disposed
		/// together with the address manager in Dispose.
		/// </summary>
		protected readonly DocumentContainerLifetimeManager DocumentContainerLifetimeManager;

		internal Project (IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProjectCenter projectCenter, IBaseProjectInfo projectInfo)
			: base(serviceFactory, coreObjectId, projectCenter, projectInfo, true)
		{
			// The managers receive the virtual factory methods as delegates, so a derived type
			// overriding CreateDocumentContainer or CreateAddressContainer changes which container
			// class is built.
			DocumentContainerLifetimeManager = new DocumentContainerLifetimeManager(serviceFactory, this, CreateDocumentContainer);
			_addressContainerLifetimeManager = new AddressContainerLifetimeManager(serviceFactory, this, CreateAddressContainer);

			SynchronizationContainer = new SynchronizationContainer(this);

			_projectInformationContainers = new Dictionary<int, IProjectInformationContainer>();
		}


		#region IProject Members

		public IDocumentContainer DocumentContainer
		{
			// The container's lifetime is handled by the manager, which receives this project as
			// parent and the factory delegate from the constructor.
			get { return DocumentContainerLifetimeManager.GetCoreObject(); }
		}


		public IAddressContainer AddressContainer
		{
			get { return _addressContainerLifetimeManager.GetCoreObject(); }
		}


		public ISynchronizationContainer SynchronizationContainer { get; }


		public IOperationInfo CanGetProjectInformationTypes ()
		{
			// UseUi is false in this and most public calls; only the protected overloads taking a
			// verbose flag pass a caller-chosen value.
			var response = CallService(x => x.ProjectCanGetProjectInformationTypes(new ProjectCanGetProjectInformationTypesRequest { CoreObjectId = Id, UseUi = false }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IProjectInformationTypesResult GetProjectInformationTypes ()
		{
			var response = CallService(x => x.ProjectGetProjectInformationTypes(new ProjectGetProjectInformationTypesRequest { CoreObjectId = Id, UseUi = false }));
			return new ProjectInformationTypesResult(response.OperationCode, response.ProjectInformationTypes);
		}


		public IOperationInfo CanGetProjectInformationContainer (IProjectInformationType projectInformationType)
		{
			var response = CallService(x => x.ProjectCanGetProjectInformationContainer(new ProjectCanGetProjectInformationContainerRequest
			{
				CoreObjectId = Id,
				TypeId = projectInformationType.Id,
				UseUi = false
			}));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ICoreObjectResult<IProjectInformationContainer> GetProjectInformationContainer (IProjectInformationType projectInformationType)
		{
			// A new container is requested when none is cached for this type id or the cached one
			// has been disposed; otherwise the cached instance is reused without a service call.
			if (!_projectInformationContainers.ContainsKey(projectInformationType.Id) || _projectInformationContainers[projectInformationType.Id].IsDisposed)
			{
				var response = CallService(x => x.ProjectGetProjectInformationContainer(new ProjectGetProjectInformationContainerRequest
				{
					CoreObjectId = Id,
					TypeId = projectInformationType.Id,
					UseUi = false
				}));
				// The new container is stored in the cache whatever operation code the response
				// carries, and the result reports that code.
				_projectInformationContainers[projectInformationType.Id] = CreateNewInstance(response.NewCoreObjectId);
				return new CoreObjectResult<IProjectInformationContainer>(response.OperationCode, _projectInformationContainers[projectInformationType.Id]);
			}

			// A cache hit reports OperationCode.Successful because no service call was made.
			return new CoreObjectResult<IProjectInformationContainer>(OperationCode.Successful, _projectInformationContainers[projectInformationType.Id]);
		}

		#endregion

		#region IPhaseCollection Members

		public override ICoreObjectResult<IPhase> GetChild (IPhaseInfo phaseInfo)
		{
			// Each call asks the service for a new phase object and builds a fresh Phase around
			// the returned id; earlier Phase instances for the same Guid are not reused.
			var response = CallService(x => x.GetPhase(new GetPhaseRequest
			{
				CoreObjectId = Id,
				PhaseGuid = phaseInfo.Guid
			}));
			var phase = CreateNewInstance(response.NewCoreObjectId, phaseInfo);

			return new CoreObjectResult<IPhase>(response.OperationCode, phase);
		}


		public override IOperationInfo CanGetChild (IPhaseInfo phaseInfo)
		{
			var response = CallService(x => x.ProjectCanGetChild(new ProjectCanGetChildRequest
			{
				CoreObjectId = Id,
				UseUi = false,
				PhaseGuid = phaseInfo.Guid
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public override ICoreObjectListResult<IPhase> GetChildren (IEnumerable<IPhaseInfo> childrenInfos = null)
		{
			// A null argument becomes an empty list, so the request then carries no Guids.
			childrenInfos = childrenInfos ?? new List<IPhaseInfo>(0);
			var childrenGuids = childrenInfos.Select(childInfo => childInfo.Guid).ToList();
			var response = CallService(x => x.ProjectGetChildren(new ProjectGetChildrenRequest
			{
				CoreObjectId = Id,
				ChildrenGuids = childrenGuids
			}));

			var coreObjects = new List<IPhase>();
			var phaseInfos = new List<IPhaseInfo>();

			// Each pair's CoreInfoData is cast to PhaseInfoData; a pair carrying any other info
			// type makes the cast throw InvalidCastException.
			foreach (var pair in response.CoreObjectIdCoreInfoDataPairs)
			{
				var phaseInfoData = (PhaseInfoData)pair.CoreInfoData;
				var phaseInfo = Convert(phaseInfoData);
				phaseInfos.Add(phaseInfo);
				var phase = CreateNewInstance(pair.CoreObjectId, phaseInfo);
				coreObjects.Add(phase);
			}

			// Only an unfiltered call (no Guids sent) replaces the cached ChildrenInfos, since the
			// code treats its response as the complete child list. A filtered call leaves the
			// cache untouched.
			if (childrenGuids.Count == 0)
				ChildrenInfos = phaseInfos;

			// Every per-phase result carries the single operation code of the whole response, not
			// a code of its own.
			var phaseResults = coreObjects.Select(x => new CoreObjectResult<IPhase>(response.OperationCode, x)).ToList();
			return new CoreObjectListResult<IPhase>(response.OperationCode, phaseResults);
		}


		public override IOperationInfo CanGetChildren (IEnumerable<IPhaseInfo> childrenInfos = null)
		{
			childrenInfos = childrenInfos ?? new List<IPhaseInfo>(0);
			var childrenGuids = childrenInfos.Select(childInfo => childInfo.Guid).ToList();
			var response = CallService(x => x.ProjectCanGetChildren(new ProjectCanGetChildrenRequest
			{
				CoreObjectId = Id,
				ChildrenGuids = childrenGuids
			}));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public override ICoreInfoListResult<IPhaseInfo> GetLivingChildrenInfos ()
		{
			// Unlike GetChildren this creates no phase objects; it only converts the returned info
			// data into PhaseInfo values.
			var response = CallService(x => x.ProjectGetLivingChildrenInfos(new ProjectGetLivingChildrenInfosRequest { CoreObjectId = Id }));
			var phaseInfoList = new List<IPhaseInfo>();
			foreach (var childInfoData in response.childrenInfoData)
			{
				var phaseInfo = Convert(childInfoData);
				phaseInfoList.Add(phaseInfo);
			}

			return new CoreInfoListResult<IPhaseInfo>(response.OperationCode, phaseInfoList);
		}

		#endregion

		#region ICoreObjectWithEdit Members

		public override IOperationInfo CanEdit (string key, object value)
		{
			var response = CallService(x => x.ProjectCanEdit(new ProjectCanEditRequest
			{
				Key = key,
				Value = value,
				CoreObjectId = Id,
				UseUi = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public override ICoreInfoResult<IBaseProjectInfo> Edit (string key, object value)
		{
			var response = CallService(x => x.ProjectEdit(new ProjectEditRequest
			{
				Key = key,
				Value = value,
				CoreObjectId = Id,
				UseUi = false
			}));

			// On anything other than OperationCode.Success the current, unchanged Info is returned
			// with the service's code. On success Refresh re-reads the project info so the caller
			// gets the edited values.
			if (response.OperationCode != OperationCode.Success)
			{
				return new CoreInfoResult<IBaseProjectInfo>(response.OperationCode, Info);
			}

			return Refresh();
		}

		#endregion

		#region ICoreObjectWithCreateChild Members

		public override IOperationInfo CanCreateChild (IDictionary<string, object> parameters)
		{
			// The caller's dictionary is copied into a new Dictionary and null becomes an empty
			// one, so the request never holds the caller's own instance.
			var response = CallService(x => x.ProjectCanCreateChild(new ProjectCanCreateChildRequest
			{
				CoreObjectId = Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				UseUi = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public override IOperationInfo CanCreateChild ()
		{
			// Delegates with an empty parameter set, which the overload above sends as-is.
			var result = CanCreateChild(new Dictionary<string, object>());
			return result;
		}


		public override ICoreInfoResult<IPhaseInfo> CreateChild (IDictionary<string, object> parameters)
		{
			var response = CallService(x => x.ProjectCreateChild(new ProjectCreateChildRequest
			{
				CoreObjectId = Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				UseUi = false
			}));
			// The refresh has to come before the lookup: the new phase's info appears in
			// ChildrenInfos only after it is re-read from the service.
			RefreshChildren();
			// If the returned LkGuid is not among the refreshed children, for example when
			// creation did not succeed, GetPhaseInfoFromGuid throws instead of returning a failed
			// result.
			var phaseInfo = GetPhaseInfoFromGuid(response.LkGuid);
			return new CoreInfoResult<IPhaseInfo>(response.OperationCode, phaseInfo);
		}


		public override ICoreInfoResult<IPhaseInfo> CreateChild ()
		{
			var result = CreateChild(new Dictionary<string, object>(0));
			return result;
		}


		/// <summary>
		/// Linear search over the cached ChildrenInfos. It throws ArgumentException when no phase
		/// matches, unlike GetChildInfoFromPhase, which returns null.
		/// </summary>
		protected internal IPhaseInfo GetPhaseInfoFromGuid (Guid phaseGuid)
		{
			foreach (var phaseInfo in ChildrenInfos)
			{
				if (phaseInfo.Guid == phaseGuid)
					return phaseInfo;
			}

			throw new ArgumentException($"Phase is not included in the info list. LkGuid: {phaseGuid}");
		}


		#endregion

		#region ICoreObjectWithGetReports Members

		public IOperationInfo CanGetReports ()
		{
			var response = CallService(x => x.ProjectCanGetReports(new ProjectCanGetReportsRequest { CoreObjectId = Id, UseUi = false }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IReportItemsResult GetReports ()
		{
			var response = CallService(x => x.ProjectGetReports(new ProjectGetReportsRequest { CoreObjectId = Id, UseUi = false }));
			return new ReportItemsResult(response.OperationCode, response.ReportItems);
		}


		public IOperationInfo CanGetReport (IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, IDictionary<string, object> parameters)
		{
			// coreInfos must not be null: Select is called on it before any request is built.
			var guids = coreInfos.Select(x => x.Guid).ToList();
			var response = CallService(x => x.ProjectCanGetReport(new ProjectCanGetReportRequest
			{
				CoreObjectId   = Id,
				Reportables    = guids,
				ReportType     = reportItem.Id,
				ReportCategory = reportItem.Category.Id,
				Parameters     = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				UseUi          = false
			}));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IStreamResult GetReport (IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, IDictionary<string, object> parameters)
		{
			// The public overload always passes verbose false and always reports
			// OperationCode.Successful; any failure shows up only through the returned stream or
			// as an exception.
			var stream = GetReport(reportItem, coreInfos, parameters, false);
			return new StreamResult(OperationCode.Successful, stream);
		}


		protected Stream GetReport (IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, IDictionary<string, object> parameters, bool verbose)
		{
			var guids = coreInfos.Select(x => x.Guid).ToList();
			// Reports go through CallServiceWithMessage with a serialized MessageRequest whose
			// Header carries the request fields, and the raw response is returned wrapped in a
			// MessageStream.
			var response = CallServiceWithMessage(x => x.ProjectGetReport(new MessageRequest<ProjectGetReportRequest>
			{
				Header = new ProjectGetReportRequest
				{
					CoreObjectId = Id,
					ReportType = reportItem.Id,
					ReportCategory = reportItem.Category.Id,
					Reportables    = guids,
					Parameters     = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
					UseUi          = verbose
				}
			}.Serialize()));

			var messageStream = new MessageStream(response);
			return messageStream;
		}

		#endregion

		#region Protected members

		/// <summary>
		/// Called by the base class to load child infos; each PhaseInfoData returned by
		/// GetPhaseInfos is converted with this project's Info as parent.
		/// </summary>
		protected override IList<IPhaseInfo> GetChildrenInfos ()
		{
			var response = CallService(x => x.GetPhaseInfos(new GetPhaseInfosRequest(Id)));
			var phaseInfos = new List<IPhaseInfo>();
			foreach (var phaseInfoData in response.Infos)
				phaseInfos.Add(Convert(phaseInfoData));

			return phaseInfos;
		}


		protected IPhaseInfo Convert (PhaseInfoData phaseInfoData)
		{
			// Every phase info is built against the project's current Info object.
			return new PhaseInfo(phaseInfoData, Info);
		}


		/// <summary>
		/// Virtual so derived projects can create their own phase type. The phase is registered as
		/// a core-object child of this project before it is returned.
		/// </summary>
		protected virtual IPhase CreateNewInstance (Guid coreObjectId, IPhaseInfo phaseInfo)
		{
			var phase = new Phase(ServiceFactory, coreObjectId, this, phaseInfo);
			AddCoreObjectChild(phase);
			return phase;
		}


		public override ICoreInfoResult<IPhaseInfo> RefreshChild (IPhaseInfo childInfo)
		{
			// Delegates to the base RefreshChild with a predicate matching the child's Guid, and
			// always reports OperationCode.Successful.
			var result = RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
			return new CoreInfoResult<IPhaseInfo>(OperationCode.Successful, result);
		}


		/// <summary>
		/// Virtual factory for information containers, called only by
		/// GetProjectInformationContainer.
		/// </summary>
		protected virtual IProjectInformationContainer CreateNewInstance (Guid coreObjectId)
		{
			return new ProjectInformationContainer(ServiceFactory, coreObjectId, this);
		}

		#endregion

		#region ICoreObjectWithLinks Members

		public IOperationInfo CanCreateLink (ICoreInfoLinkable coreInfo)
		{
			// A null info is rejected here with an ArgumentNullException whose message comes from
			// ExceptionMessages, before it is turned into a core object path.
			if (coreInfo == null)
				throw new ArgumentNullException(nameof(coreInfo), ExceptionMessages.CoreInfoIsNull(this, "CanCreateLink"));

			var path = coreInfo.AsCoreObjectPath();
			return CanCreateLink(path, false);
		}


		/// <summary>
		/// Protected overload taking a path directly, with verbose forwarded as UseUi.
		/// </summary>
		protected IOperationInfo CanCreateLink (ICoreObjectPath coreObjectPath, bool verbose)
		{
			if (coreObjectPath == null)
				throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, "CanCreateLink"));

			var response = CallService(x => x.ProjectCanCreateLink(new ProjectCanCreateLinkRequest
			{
				CoreObjectPath = coreObjectPath,
				CoreObjectId = Id,
				UseUi = verbose
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ICoreInfoResult<IPhaseInfo> CreateLink (ICoreInfoLinkable coreInfo)
		{
			if (coreInfo == null)
				throw new ArgumentNullException(nameof(coreInfo), ExceptionMessages.CoreInfoIsNull(this, "CreateLink"));

			var path = coreInfo.AsCoreObjectPath();
			return CreateLink(path, false);
		}


		protected ICoreInfoResult<IPhaseInfo> CreateLink (ICoreObjectPath coreObjectPath, bool verbose)
		{
			if (coreObjectPath == null)
				throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, "CreateLink"));

			var response = CallService(x => x.ProjectCreateLink(new ProjectCreateLinkRequest
			{
				CoreObjectPath = coreObjectPath,
				CoreObjectId = Id,
				UseUi = verbose
			}));
			// Children are refreshed before the switch so the newly linked phase can be found in
			// ChildrenInfos.
			RefreshChildren();

			var operationCode = response.OperationCode;
			switch (operationCode)
			{
				case OperationCode.Successful:
					// The new phase is matched by coreObjectPath.ProjectGuid. If the service
					// reports Successful but no refreshed child has that Guid, the code is
					// downgraded to Unsuccessful and the info is null.
					IPhaseInfo phaseInfo = ChildrenInfos.FirstOrDefault(x => x.Guid == coreObjectPath.ProjectGuid);

					if (phaseInfo == null)
						operationCode = OperationCode.Unsuccessful;

					return new CoreInfoResult<IPhaseInfo>(operationCode, phaseInfo);
				case OperationCode.Unsuccessful:
					return new CoreInfoResult<IPhaseInfo>(OperationCode.Unsuccessful, null);
				default:
					// Any operation code besides Successful and Unsuccessful throws
					// ArgumentOutOfRangeException instead of producing a result.
					throw new ArgumentOutOfRangeException(nameof(operationCode), operationCode, null);
			}
		}

		#endregion

		#region ICoreObjectWithDeleteChild Members

		public override IOperationInfo CanDeleteChild (IPhaseInfo childInfo)
		{
			var response = CallService(x => x.ProjectCanDeleteChild(new ProjectCanDeleteChildRequest
			{
				ChildGuid = childInfo.Guid,
				CoreObjectId = Id,
				UseUi = false
			}));
			// The child list is re-read from the service even though this call only asks whether
			// deletion is allowed.
			RefreshChildren();

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public override IResult DeleteChild (IPhaseInfo childInfo)
		{
			CallService(x => x.ProjectDeleteChild(new ProjectDeleteChildRequest
			{
				ChildGuid = childInfo.Guid,
				CoreObjectId = Id,
				UseUi = false
			}));

			// The delete response is not inspected; the returned result is the one from
			// RefreshChildren.
			return RefreshChildren();
		}


		/// <summary>
		/// Deletes the child named by the last Guid of the path (GetOwnGuid), with verbose
		/// forwarded as UseUi, then refreshes the cached children.
		/// </summary>
		protected void DeleteChild (ICoreObjectPath coreObjectPath, bool verbose, bool forceDelete = false)
		{
			if (coreObjectPath == null)
				throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, "DeleteChild"));

			CallService(x => x.ProjectDeleteChild(new ProjectDeleteChildRequest
			{
				ChildGuid = coreObjectPath.GetOwnGuid(),
				CoreObjectId = Id,
				UseUi = verbose
			}));
			RefreshChildren();
		}

		#endregion

		#region ICoreObjectWithCalculatePartsLists Members

		public IOperationInfo CanBeginUpdatePartsLists (IEnumerable<IElevationInfo> elevationInfos)
		{
			// Only the Guids of the elevation infos are sent, so elevationInfos must not be null.
			var elevationGuids = elevationInfos.Select(x => x.Guid).ToList();

			var response = CallService(x => x.ProjectCanBeginUpdatePartsLists(new ProjectCanBeginUpdatePartsListsRequest
			{
				CoreObjectId = Id,
				ElevationGuids = elevationGuids,
				UseUi = false
			}));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ISynchronizedOperationResult BeginUpdatePartsLists (IEnumerable<IElevationInfo> elevationInfos)
		{
			var elevationGuids = elevationInfos.Select(elevationInfo => elevationInfo.Guid).ToList();

			var response = CallService(x => x.ProjectBeginUpdatePartsLists(new ProjectBeginUpdatePartsListsRequest
			{
				CoreObjectId = Id,
				ElevationGuids = elevationGuids,
				UseUi = false
			}));

			// Returns the service's synchronized operation handle, which the caller later passes
			// to EndUpdatePartsLists.
			return new SynchronizedOperationResult(response.OperationCode, response.SynchronizedOperation);
		}


		public IOperationInfo CanEndUpdatePartsLists (ISynchronizedOperation synchronizedOperation)
		{
			var response = CallService(x => x.ProjecCanEndUpdatePartsLists(new ProjectCanEndUpdatePartsListsRequest
			{
				CoreObjectId = Id,
				OperationGuid = synchronizedOperation.Guid,
				UseUi = false
			}));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		/// <summary>
		/// Makes no service call of its own: it waits on the handle through WaitFor and maps a
		/// final Completed status to Successful and any other status to Unsuccessful.
		/// </summary>
		public IResult EndUpdatePartsLists (ISynchronizedOperation synchronizedOperation)
		{
			synchronizedOperation = this.WaitFor(synchronizedOperation);
			var operationCode = synchronizedOperation.Status == (int) SynchronizedOperationStatus.Completed ? OperationCode.Successful : OperationCode.Unsuccessful;
			return new Result(operationCode);
		}

		#endregion

		#region ICoreObjectWithReorderChild Members

		public IOperationInfo CanReorderChild (IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
		{
			var response = CallService(x => x.ProjectCanReorderChild(new ProjectCanReorderChildRequest
			{
				SourceChild          = sourcePhaseInfo.Guid,
				TargetChild          = targetPhaseInfo.Guid,
				ChildReorderBehavior = childReorderBehavior,
				CoreObjectId         = Id
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IResult ReorderChild (IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
		{
			// The response is not inspected, and the result always reports
			// OperationCode.Successful once the children have been refreshed.
			CallService(x => x.ProjectReorderChild(new ProjectReorderChildRequest
			{
				SourceChild          = sourcePhaseInfo.Guid,
				TargetChild          = targetPhaseInfo.Guid,
				ChildReorderBehavior = childReorderBehavior,
				CoreObjectId         = Id
			}));

			RefreshChildren();

			return new Result(OperationCode.Successful);
		}

		#endregion

		#region ICoreObjectWithNextPositionNumber Members

		public IOperationInfo CanGetNextPositionNumber ()
		{
			var response = CallService(x => x.CanGetNextPositionNumber(new CanGetNextPositionNumberRequest { CoreObjectId = Id }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IStringResult GetNextPositionNumber ()
		{
			// The next position number comes back as a string, not as a numeric value.
			var response = CallService(x => x.GetNextPositionNumber(new GetNextPositionNumberRequest { CoreObjectId = Id }));
			return new StringResult(response.OperationCode, response.PositionNumber);
		}

		#endregion

		#region Private members

		/// <summary>
		/// Returns null when no cached child info has the given Guid.
		/// </summary>
		private IPhaseInfo GetChildInfoFromPhase (Guid phaseGuid)
		{
			return ChildrenInfos.FirstOrDefault(x => x.Guid == phaseGuid);
		}

		#endregion

		#region Internal members

		/// <summary>
		/// Searches each cached phase's children for the elevation, creating a live phase through
		/// GetChild for every phase visited (one service call each). Phases that do not contain the
		/// elevation are disposed before moving on. The phase holding the match is left alive
		/// because the returned elevation belongs to it. Returns null when no phase holds the Guid.
		/// </summary>
		internal IElevation GetElevation (Guid elevationGuid)
		{
			foreach (var phaseInfo in ChildrenInfos)
			{
				var phase = GetChild(phaseInfo).CoreObject;

				foreach (var elevationInfo in phase.ChildrenInfos)
				{
					if (elevationInfo.Guid == elevationGuid)
					{
						var elevation = phase.GetChild(elevationInfo).CoreObject;
						return elevation;
					}
				}

				var phaseDisposable = phase as IDisposable;
				phaseDisposable?.Dispose();
			}

			return null;
		}


		/// <summary>
		/// Shared worker for both public overload pairs: elevations are sent as core object paths
		/// and values as a list, and isSingleValue tells the service whether one value applies to
		/// every elevation.
		/// </summary>
		protected IOperationInfo CanEditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values, bool isSingleValue, bool verbose)
		{
			var elevationPaths = elevationInfos.Select(x => x.AsCoreObjectPath()).ToList();
			var response = CallService(x => x.ProjectCanEditElevations(new ProjectCanEditElevationsRequest
			{
				CoreObjectId  = Id,
				Elevations    = elevationPaths,
				Key           = key,
				IsSingleValue = isSingleValue,
				Values        = values.ToList(),
				UseUi         = verbose
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		protected IResult EditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values, bool isSingleValue, bool verbose)
		{
			var elevationPaths = elevationInfos.Select(x => x.AsCoreObjectPath()).ToList();
			var response = CallService(x => x.ProjectEditElevations(new ProjectEditElevationsRequest
			{
				CoreObjectId  = Id,
				Elevations    = elevationPaths,
				Key           = key,
				IsSingleValue = isSingleValue,
				Values        = values.ToList(),
				UseUi         = verbose
			}));

			return new Result(response.OperationCode);
		}


		/// <summary>
		/// Values are sent as given with isSingleValue false, so each value is meant for its
		/// elevation in sequence.
		/// </summary>
		public IOperationInfo CanEditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values)
		{
			return CanEditElevations(key, elevationInfos, values, false, false);
		}


		public IOperationInfo CanEditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, object value)
		{
			// A single value is wrapped in a one-element list with isSingleValue true. Example:
			// value 5 for three elevations sends Values [5] with IsSingleValue true, not [5, 5,
			// 5].
			return CanEditElevations(key, elevationInfos, new List<object> { value }, true, false);
		}


		public IResult EditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values)
		{
			return EditElevations(key, elevationInfos, values, false, false);
		}


		public IResult EditElevations (string key, IEnumerable<IElevationInfo> elevationInfos, object value)
		{
			return EditElevations(key, elevationInfos, new List<object> { value }, true, false);
		}

		#endregion

		#region ICoreObjectWithEstimationDataSet Members

		public IOperationInfo CanGetEstimationDataSet ()
		{
			var response = CallService(x => x.ProjectCanGetEstimationDataSet(new ProjectCanGetEstimationDataSetRequest
			{
				CoreObjectId = Id,
				UseUi        = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ICoreInfoResult<IEstimationDataSetInfo> GetEstimationDataSet ()
		{
			var response = CallService(x => x.ProjectGetEstimationDataSet(new ProjectGetEstimationDataSetRequest
			{
				CoreObjectId = Id,
				UseUi        = false
			}));

			// The service's estimation data set is wrapped in an EstimationDataSetInfo whatever
			// the operation code.
			return new CoreInfoResult<IEstimationDataSetInfo>(response.OperationCode, new EstimationDataSetInfo(response.EstimationDataSet));
		}


		public IOperationInfo CanSetEstimationDataSet (IEstimationDataSetInfo estimationDataSetInfo)
		{
			var response = CallService(x => x.ProjectCanSetEstimationDataSet(new ProjectCanSetEstimationDataSetRequest
			{
				EstimationDataSetId = estimationDataSetInfo.Id,
				CoreObjectId     = Id,
				UseUi            = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IResult SetEstimationDataSet (IEstimationDataSetInfo estimationDataSetInfo)
		{
			// The response is not inspected, and the result always reports
			// OperationCode.Successful.
			CallService(x => x.ProjectSetEstimationDataSet(new ProjectSetEstimationDataSetRequest
			{
				EstimationDataSetId = estimationDataSetInfo.Id,
				CoreObjectId     = Id,
				UseUi            = false
			}));

			return new Result(OperationCode.Successful);
		}

		#endregion

		#region IDocumentContainer Members

		/// <summary>
		/// Default factory handed to the document container manager in the constructor; derived
		/// projects override it to supply another DocumentContainer subclass.
		/// </summary>
		protected virtual DocumentContainer CreateDocumentContainer (IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent)
		{
			var documentContainer = new DocumentContainer(serviceFactory, coreObjectId, parent);
			return documentContainer;
		}

		#endregion

		#region IAddressContainer Members

		/// <summary>
		/// Default factory handed to the address container manager in the constructor; derived
		/// projects override it to supply another AddressContainer subclass.
		/// </summary>
		protected virtual AddressContainer CreateAddressContainer (IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithAddresses parent)
		{
			var addressContainer = new AddressContainer(serviceFactory, coreObjectId, parent);
			return addressContainer;
		}

		#endregion

		#region ICoreObjectWithVersionGuid Members

		public IOperationInfo CanGetVersionGuid ()
		{
			var response = CallService(x => x.ProjectCanGetVersionGuid(new ProjectCanGetVersionGuidRequest
			{
				CoreObjectId = Id,
				UseUi        = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IGuidResult GetVersionGuid ()
		{
			var response = CallService(x => x.ProjectGetVersionGuid(new ProjectGetVersionGuidRequest
			{
				CoreObjectId = Id,
				UseUi        = false
			}));

			// Returns the service's version Guid together with the operation code.
			return new GuidResult(response.OperationCode, response.VersionGuid);
		}

		#endregion


		#region CoreObject Members

		protected override void Dispose (bool disposing)
		{
			// Owned resources are released only on an explicit dispose: the synchronization
			// container first, then both lifetime managers, then every cached information
			// container. After that the base class runs its own cleanup.
			if (disposing)
			{
				SynchronizationContainer.Dispose();

				DocumentContainerLifetimeManager.Dispose();
				_addressContainerLifetimeManager.Dispose();

				foreach (var projectInformationContainerEntry in _projectInformationContainers)
				{
					// Entries are typed as IProjectInformationContainer, so each is disposed only
					// when it also implements IDisposable.
					var disposable = projectInformationContainerEntry.Value as IDisposable;
					disposable?.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region ICoreObjectWithCollapse Members

		public IOperationInfo CanGetCollapsed (IEnumerable<ICoreInfoCollapsable> infos)
		{
			// Each info is converted to a core object path; infos must not be null, since Select
			// runs on it directly.
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			var response = CallService(x => x.ProjectCanGetCollapsed(new ProjectCanGetCollapsedRequest
			{
				CoreObjectId    = Id,
				CoreObjectPaths = coreObjectPaths,
				UseUi           = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ICollapsedResult GetCollapsed (IEnumerable<ICoreInfoCollapsable> infos)
		{
			var response = CallService(x => x.ProjectGetCollapsed(new ProjectGetCollapsedRequest
			{
				CoreObjectId    = Id,
				CoreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList(),
				UseUi           = false
			}));

			// Response values are paired with infos by position: the i-th value belongs to the
			// i-th info. Example: infos [a, b] and Values [true, false] give a→true and b→false. A
			// repeated info makes Dictionary.Add throw, and more values than infos makes ElementAt
			// throw.
			var collapsedDictionary = new Dictionary<ICoreInfoCollapsable, bool>();
			for (var i = 0; i < response.Values.Count; i++)
			{
				// ElementAt re-enumerates infos for each index, so infos should be a stable
				// collection that yields the same order on every pass.
				collapsedDictionary.Add(infos.ElementAt(i), response.Values[i]);
			}

			return new CollapsedResult(response.OperationCode, collapsedDictionary);
		}


		public IOperationInfo CanGetSelectedForReports (IEnumerable<ICoreInfoReportable> infos)
		{
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			var response = CallService(x => x.ProjectCanGetSelectedForReports(new ProjectCanGetSelectedForReportsRequest
			{
				CoreObjectId    = Id,
				CoreObjectPaths = coreObjectPaths,
				UseUi           = false
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public ISelectedForReportsResult GetSelectedForReports (IEnumerable<ICoreInfoReportable> infos)
		{
			// The paths are built once so the request order matches the order infos is read in
			// when the values are paired below.
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			var response = CallService(x => x.ProjectGetSelectedForReports(new ProjectGetSelectedForReportsRequest
			{
				CoreObjectId    = Id,
				UseUi           = false,
				CoreObjectPaths = coreObjectPaths
			}));

			var selectedDictionary = new Dictionary<ICoreInfoReportable, bool>();
			// Same positional pairing as in GetCollapsed: value i is assigned to info i, and
			// duplicate infos make Dictionary.Add throw.
			for (var i = 0; i < response.Values.Count; i++)
			{
				selectedDictionary.Add(infos.ElementAt(i), response.Values[i]);
			}

			return new SelectedForReportsResult(response.OperationCode, selectedDictionary);
		}


		public IOperationInfo CanSetCollapsed (IEnumerable<ICoreInfoCollapsable> infos, bool value)
		{
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			var response = CallService(x => x.ProjectCanSetCollapsed(new ProjectCanSetCollapsedRequest
			{
				CoreObjectId    = Id,
				UseUi           = false,
				CoreObjectPaths = coreObjectPaths,
				Value           = value
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IResult SetCollapsed (IEnumerable<ICoreInfoCollapsable> infos, bool value)
		{
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			// The returned result carries the service's operation code directly, with no other
			// data.
			return new Result(CallService(x => x.ProjectSetCollapsed(new ProjectSetCollapsedRequest
			{
				CoreObjectId    = Id,
				UseUi           = false,
				CoreObjectPaths = coreObjectPaths,
				Value           = value
			})).OperationCode);
		}


		public IOperationInfo CanSetSelectedForReports (IEnumerable<ICoreInfoReportable> infos, bool value)
		{
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			var response = CallService(x => x.ProjectCanSetSelectedForReports(new ProjectCanSetSelectedForReportsRequest
			{
				CoreObjectId    = Id,
				UseUi           = false,
				CoreObjectPaths = coreObjectPaths,
				Value           = value
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}


		public IResult SetSelectedForReports (IEnumerable<ICoreInfoReportable> infos, bool value)
		{
			var coreObjectPaths = infos.Select(info => info.AsCoreObjectPath()).ToList() ?? new List<ICoreObjectPath>(0);

			// Like SetCollapsed, this passes through only the service's operation code.
			return new Result(CallService(x => x.ProjectSetSelectedForReports(new ProjectSetSelectedForReportsRequest
			{
				CoreObjectId    = Id,
				UseUi           = false,
				CoreObjectPaths = coreObjectPaths,
				Value           = value
			})).OperationCode);
		}

		#endregion
	}
}
