/*
 * Gives client-side access to one project held by a remote API service, along with its phases,
 * reports, parts lists, elevations, documents and addresses. Nearly every member builds a request
 * carrying this object's Id and sends it through the base class's CallService. Read-only checks
 * come back as an OperationInfo built from the response's Restrictions. Calls that change the
 * phase list (create, add, delete) call RefreshChildren before they return, so the cached
 * ChildrenInfos can be read right after them. Child lookups by guid search that cached list,
 * opening phases and elevations as they go when the guid belongs to a deeper level. The two
 * interface families are implemented explicitly by casting to the concrete PhaseInfo and
 * ElevationInfo types and forwarding to the public members.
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

namespace Telmelia.Lk.Api.Client.Core
{
    public class Project : CoreObjectFullyQualified<ProjectCenter, ProjectInfo, Phase, PhaseInfo>,
        IProject
    {
        /// <summary>
        /// Holds the project's document container. The container is not built directly; it is
        /// obtained through this manager, which is given the CreateDocumentContainer factory.
        /// </summary>
        private readonly DocumentContainerLifetimeManager _documentContainerLifetimeManager;

        /// <summary>
        /// Each read asks the lifetime manager for the container, so it is not stored in a field of
        /// this class.
        /// </summary>
        public DocumentContainer Documents => _documentContainerLifetimeManager.GetCoreObject();

        IDocumentContainer ICoreObjectWithDocuments.Documents => Documents;

        public ISynchronizationContainer SynchronizationContainer { get; }

        internal Project(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ProjectCenter projectCenter, ProjectInfo projectInfo, bool ownObject = true) : base(serviceFactory, coreObjectId, projectCenter, projectInfo, ownObject)
        {
            // The virtual CreateDocumentContainer is passed as a delegate, so a subclass that
            // overrides it controls which container type the manager builds.
            _documentContainerLifetimeManager = new DocumentContainerLifetimeManager(serviceFactory, this, CreateDocumentContainer);
            // The synchronization container takes this project as its owner. It is disposed
            // together with the project in Dispose(bool).
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        [Obsolete("This method is deprecated. Please use GetProjectInformationTypes instead.")]
        public IList<IProjectInformationType> GetProjectInformations()
        {
            // Only forwards to GetProjectInformationTypes, so both methods send the same request
            // and return the same list.
            return GetProjectInformationTypes();
        }

        public IList<IProjectInformationType> GetProjectInformationTypes()
        {
            return CallService(x => x.ProjectGetProjectInformationTypes(new ProjectGetProjectInformationTypesRequest()
            {
                CoreObjectId = Id,
                Verbose = false
            }), caller: "GetProjectInformationTypes").ProjectInformationTypes;
        }

        public ProjectInformationContainer GetProjectInformationContainer(IProjectInformationType projectInformationType)
        {
            var projectGetProjectInformationContainerResponse = CallService(x => x.ProjectGetProjectInformationContainer(new ProjectGetProjectInformationContainerRequest()
            {
                CoreObjectId = Id,
                TypeId = projectInformationType.Id,
                Verbose = false
            }), caller: "GetProjectInformationContainer");

            // The service returns only the id of a new remote object, and the one-argument
            // CreateNewInstance wraps that id in a ProjectInformationContainer whose parent is
            // this project.
            return CreateNewInstance(projectGetProjectInformationContainerResponse.NewCoreObjectId);
        }

        public override Phase GetChild(PhaseInfo phaseInfo)
        {
            // The phase is named by its guid, and the response carries a new core object id for
            // the opened phase. The PhaseInfo passed in is attached to the new Phase unchanged; it
            // is not reloaded.
            var getPhaseResponse = CallService(x => x.GetPhase(new GetPhaseRequest()
            {
                CoreObjectId = Id,
                PhaseGuid = phaseInfo.Guid
            }), caller: "GetChild");

            return CreateNewInstance(getPhaseResponse.NewCoreObjectId, phaseInfo);
        }

        public override IOperationInfo CanGetChild(PhaseInfo phaseInfo)
        {
            var projectCanGetChildResponse = CallService(x => x.ProjectCanGetChild(new ProjectCanGetChildRequest()
            {
                CoreObjectId = Id,
                PhaseGuid = phaseInfo.Guid,
                Verbose = false
            }), caller: "CanGetChild");

            return new OperationInfo(projectCanGetChildResponse.Restrictions);
        }

        public override IList<Phase> GetChildren(IEnumerable<PhaseInfo> childrenInfos = null)
        {
            // A null argument becomes an empty list, so the request always carries a list. The
            // empty case is treated below as a request for every phase.
            childrenInfos = childrenInfos ?? new List<PhaseInfo>(0);
            var childrenGuids = childrenInfos.Select(childInfo => childInfo.Guid).ToList();
            var response = CallService(x => x.ProjectGetChildren(new ProjectGetChildrenRequest()
            {
                CoreObjectId = Id,
                ChildrenGuids = childrenGuids
            }), caller: "GetChildren");

            var phases = new List<Phase>();
            var phaseInfos = new List<PhaseInfo>();
            foreach (var pair in response.CoreObjectIdCoreInfoDataPairs)
            {
                // Each pair's info is cast straight to PhaseInfoData, so an info of any other kind
                // from the service throws InvalidCastException.
                var phaseInfoData = (PhaseInfoData)pair.CoreInfoData;

                var phaseInfo = Convert(phaseInfoData);
                phaseInfos.Add(phaseInfo);

                var phase = CreateNewInstance(pair.CoreObjectId, phaseInfo);
                phases.Add(phase);
            }

            // The infos replace the cached ChildrenInfos only when no guids were asked for,
            // because only then is the response taken to be the full list. For example, passing
            // two PhaseInfos returns two phases and leaves the cache untouched, while passing null
            // returns every phase and replaces the cache.
            if (childrenGuids.Count == 0)
            {
                ChildrenInfos = phaseInfos;
            }
            return phases;
        }

        public override IOperationInfo CanGetChildren(IEnumerable<PhaseInfo> childrenInfos = null)
        {
            childrenInfos = childrenInfos ?? new List<PhaseInfo>(0);
            var childrenGuids = childrenInfos.Select(childInfo => childInfo.Guid).ToList();
            var response = CallService(x => x.ProjectCanGetChildren(new ProjectCanGetChildrenRequest()
            {
                CoreObjectId = Id,
                ChildrenGuids = childrenGuids
            }), caller: "CanGetChildren");
            return new OperationInfo(response.Restrictions);
        }

        public override IList<PhaseInfo> GetLivingChildrenInfos()
        {
            // The living-children list is fetched fresh from the service on each call and is never
            // written into ChildrenInfos.
            var getLivingChildrenInfosResponse = CallService(x => x.ProjectGetLivingChildrenInfos(new ProjectGetLivingChildrenInfosRequest()
            {
                CoreObjectId = Id
            }), caller: "GetLivingChildrenInfos");

            var result = new List<PhaseInfo>();
            foreach (var phaseInfoData in getLivingChildrenInfosResponse.childrenInfoData)
            {
                var livingPhaseInfo = Convert(phaseInfoData);
                result.Add(livingPhaseInfo);
            }

            return result;
        }

        public override IOperationInfo CanEdit(string key, object value)
        {
            var projectCanEditResponse = CallService(x => x.ProjectCanEdit(new ProjectCanEditRequest()
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                Verbose = false
            }), caller: "CanEdit");

            return new OperationInfo(projectCanEditResponse.Restrictions);
        }

        public override ProjectInfo Edit(string key, object value)
        {
            CallService(x => x.ProjectEdit(new ProjectEditRequest()
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                Verbose = false
            }), caller: "Edit");

            // After the edit succeeds, the returned info comes from Refresh, so it reflects the
            // value as the service stored it rather than the value passed in.
            return Refresh();
        }

        public override IOperationInfo CanCreateChild(Dictionary<string, object> parameters)
        {
            var projectCanCreateChildResponse = CallService(x => x.ProjectCanCreateChild(new ProjectCanCreateChildRequest()
            {
                CoreObjectId = Id,
                Parameters = parameters,
                Verbose = false
            }), caller: "CanCreateChild");

            return new OperationInfo(projectCanCreateChildResponse.Restrictions);
        }

        public override IOperationInfo CanCreateChild()
        {
            // The parameterless form sends an empty dictionary instead of null, so the service
            // always gets a parameter map.
            return CanCreateChild(new Dictionary<string, object>());
        }

        public override PhaseInfo CreateChild(Dictionary<string, object> parameters)
        {
            var projectCreateChildResponse = CallService(x => x.ProjectCreateChild(new ProjectCreateChildRequest()
            {
                CoreObjectId = Id,
                Parameters = parameters,
                Verbose = false
            }), caller: "CreateChild");

            // The children are refreshed before the lookup, because the response only gives the
            // new phase's guid and GetPhaseInfoFromGuid searches ChildrenInfos.
            RefreshChildren();
            return GetPhaseInfoFromGuid(projectCreateChildResponse.LkGuid);
        }

        public override PhaseInfo CreateChild()
        {
            return CreateChild(new Dictionary<string, object>(0));
        }

        /// <summary>
        /// Walks the cached ChildrenInfos in order and returns the first info whose Guid matches.
        /// If nothing matches it throws ArgumentException rather than returning null, which differs
        /// from GetChildInfoFromPhase.
        /// </summary>
        protected internal PhaseInfo GetPhaseInfoFromGuid(Guid phaseGuid)
        {
            foreach (var phaseInfo in ChildrenInfos)
            {
                if (phaseInfo.Guid == phaseGuid)
                {
                    return phaseInfo;
                }
            }

            throw new ArgumentException($"Phase is not included in the info list. LkGuid: {phaseGuid}");
        }

        public IList<IReportItem> GetReports()
        {
            // Unlike the other calls here, this request is sent with Verbose set to true.
            return CallService(x => x.ProjectGetReports(new ProjectGetReportsRequest()
            {
                CoreObjectId = Id,
                Verbose = true
            }), caller: "GetReports").ReportItems;
        }

        /// <summary>
        /// Only the Guid of each reportable info is sent, together with the report item's id and
        /// its category id. Enumerating coreInfos with a null argument throws before any request is
        /// made.
        /// </summary>
        public IOperationInfo CanGetReport(IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, Dictionary<string, object> parameters)
        {
            var guids = coreInfos.Select(x => x.Guid).ToList();

            var response = CallService(x => x.ProjectCanGetReport(new ProjectCanGetReportRequest()
            {
                CoreObjectId = Id,
                Reportables = guids,
                ReportType = reportItem.Id,
                ReportCategory = reportItem.Category.Id,
                Parameters = parameters,
                Verbose = false
            }), caller: "CanGetReport");

            return new OperationInfo(response.Restrictions);
        }

        public Stream GetReport(IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, Dictionary<string, object> parameters)
        {
            return GetReport(reportItem, coreInfos, parameters, false);
        }

        protected Stream GetReport(IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, Dictionary<string, object> parameters, bool verbose)
        {
            var guids = coreInfos.Select(x => x.Guid).ToList();

            // The report goes through the message-based channel. The header request is serialized
            // into a MessageRequest, and the response is wrapped in a MessageStream that is handed
            // back to the caller.
            var response = CallServiceWithMessage(x => x.ProjectGetReport(new MessageRequest<ProjectGetReportRequest>()
            {
                Header = new ProjectGetReportRequest()
                {
                    CoreObjectId = Id,
                    ReportType = reportItem.Id,
                    ReportCategory = reportItem.Category.Id,
                    Reportables = guids,
                    Parameters = parameters,
                    Verbose = verbose
                }
            }.Serialize()), caller: "GetReport");

            return new MessageStream(response);
        }

        /// <summary>
        /// This is an iterator, so the GetPhaseInfos request is sent only when the result is
        /// enumerated, and it is sent again on each new enumeration.
        /// </summary>
        protected override IEnumerable<PhaseInfo> GetChildrenInfos()
        {
            var response = CallService(x => x.GetPhaseInfos(new GetPhaseInfosRequest(Id)), caller: "GetChildrenInfos");
            foreach (var phaseInfoData in response.Infos)
            {
                yield return Convert(phaseInfoData);
            }
        }

        /// <summary>
        /// Each PhaseInfo is built with this project's Info as its parent info, and its Parent is
        /// set to this project, so the infos produced by GetChildren, GetLivingChildrenInfos and
        /// GetChildrenInfos all point back here.
        /// </summary>
        protected PhaseInfo Convert(PhaseInfoData phaseInfoData)
        {
            return new PhaseInfo(phaseInfoData, Info)
            {
                Parent = this
            };
        }

        protected virtual Phase CreateNewInstance(Guid coreObjectId, PhaseInfo phaseInfo)
        {
            // Phases created here own their remote object (ownObject is true). This factory is
            // virtual, so a subclass can return a derived Phase type.
            return new Phase(ServiceFactory, coreObjectId, this, phaseInfo, ownObject: true);
        }

        public override PhaseInfo RefreshChild(PhaseInfo childInfo)
        {
            // Refreshes by matching on the child's Guid through the base RefreshChild overload,
            // which takes a predicate and the guid.
            return RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
        }

        protected virtual ProjectInformationContainer CreateNewInstance(Guid coreObjectId)
        {
            return new ProjectInformationContainer(ServiceFactory, coreObjectId, this);
        }

        public IOperationInfo CanAdd(ICoreInfo coreInfo)
        {
            // A null info is rejected on the client, before any request is sent, with a message
            // built for this object and operation.
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo), $"{ExceptionMessages.CoreInfoIsNull(this, nameof(CanAdd))}");
            }

            // The public check always runs with verbose false. The protected overload lets
            // subclasses choose verbosity and pass a path directly.
            return CanAdd(coreInfo.AsCoreObjectPath(), false);
        }

        protected IOperationInfo CanAdd(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), $"{ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanAdd))}");
            }

            var projectCanAddResponse = CallService(x => x.ProjectCanAdd(new ProjectCanAddRequest()
            {
                CoreObjectPath = coreObjectPath,
                SourceType = coreObjectPath.OwnType,
                CoreObjectId = Id,
                Verbose = verbose
            }), caller: "CanAdd");

            return new OperationInfo(projectCanAddResponse.Restrictions);
        }

        public PhaseInfo Add(ICoreInfo coreInfo)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo), $"{ExceptionMessages.CoreInfoIsNull(this, nameof(Add))}");
            }

            // The dialog result from the protected overload is dropped here. A Cancel result shows
            // up only as a null return.
            DialogResultCode dialogResultCode;
            return Add(coreInfo.AsCoreObjectPath(), false, out dialogResultCode);
        }

        protected PhaseInfo Add(ICoreObjectPath coreObjectPath, bool verbose, out DialogResultCode dialogResultCode)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), $"{ExceptionMessages.CoreObjectPathIsNull(this, nameof(Add))}");
            }

            var response = CallService(x => x.ProjectAdd(new ProjectAddRequest()
            {
                CoreObjectPath = coreObjectPath,
                SourceType = coreObjectPath.OwnType,
                CoreObjectId = Id,
                Verbose = verbose
            }), caller: "Add");

            // The children are refreshed before the switch, so the guid lookup under Ok can find a
            // phase that was just created.
            RefreshChildren();
            dialogResultCode = response.DialogResultCode;
            switch (dialogResultCode)
            {
                case DialogResultCode.Ok:
                    // The guid in the response is resolved according to the source type. An added
                    // element or elevation leads back to the phase that now contains it.
                    var childInfo = GetChildInfoFromGuid(coreObjectPath.OwnType, response.Guid);

                    // If an Ok response names a guid that cannot be found under any cached phase,
                    // the call is reported as Cancel and null is returned, so a non-null result
                    // always comes with Ok.
                    if (childInfo == null)
                    {
                        dialogResultCode = DialogResultCode.Cancel;
                    }

                    return childInfo;
                case DialogResultCode.Cancel:
                    return null;
                default:
                    // Any dialog result other than Ok or Cancel is rejected with
                    // ArgumentOutOfRangeException, after the add has already been performed and
                    // the children refreshed.
                    throw new ArgumentOutOfRangeException(nameof(dialogResultCode), dialogResultCode, null);
            }
        }

        public override IOperationInfo CanDeleteChild(PhaseInfo childInfo)
        {
            var canDeleteChildResponse = CallService(x => x.ProjectCanDeleteChild(new ProjectCanDeleteChildRequest()
            {
                ChildGuid = childInfo.Guid,
                CoreObjectId = Id,
                Verbose = false
            }), caller: "CanDeleteChild");
            RefreshChildren();
            return new OperationInfo(canDeleteChildResponse.Restrictions);
        }

        public override void DeleteChild(PhaseInfo childInfo, bool forceDelete = false)
        {
            // The forceDelete flag is accepted but is not part of this request.
            CallService(x => x.ProjectDeleteChild(new ProjectDeleteChildRequest()
            {
                ChildGuid = childInfo.Guid,
                CoreObjectId = Id,
                Verbose = false
            }), caller: "DeleteChild");

            RefreshChildren();
        }

        protected void DeleteChild(ICoreObjectPath coreObjectPath, bool verbose, bool forceDelete = false)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), $"{ExceptionMessages.CoreObjectPathIsNull(this, nameof(DeleteChild))}");
            }

            CallService(x => x.ProjectDeleteChild(new ProjectDeleteChildRequest()
            {
                ChildGuid = coreObjectPath.GetOwnGuid(),
                CoreObjectId = Id,
                Verbose = verbose
            }), caller: "DeleteChild");

            RefreshChildren();
        }

        public IOperationInfo CanUpdatePartsLists(IEnumerable<ElevationInfo> elevationInfos)
        {
            // Only the elevation guids are sent. The check does not ask the service to perform the
            // update.
            var guids = elevationInfos.Select(x => x.Guid).ToList();
            var response = CallService(x => x.ProjectCanUpdatePartsLists(new ProjectCanUpdatePartsListsRequest()
            {
                CoreObjectId = Id,
                ElevationGuids = guids,
                Verbose = false
            }), caller: "CanUpdatePartsLists");

            return new OperationInfo(response.Restrictions);
        }

        public void UpdatePartsLists(IEnumerable<ElevationInfo> elevationInfos)
        {
            var elevationGuids = elevationInfos.Select(elevationInfo => elevationInfo.Guid).ToList();

            CallService(x => x.UpdatePartsLists(new UpdatePartsListsRequest()
            {
                CoreObjectId = Id,
                ElevationGuids = elevationGuids,
                Verbose = false
            }), caller: "UpdatePartsLists");
        }

        /// <summary>
        /// The asynchronous form returns the service's synchronized operation at once. Pass it to
        /// EndUpdatePartsLists to block until it finishes.
        /// </summary>
        public ISynchronizedOperation BeginUpdatePartsLists(IEnumerable<ElevationInfo> elevationInfos)
        {
            var elevationGuids = elevationInfos.Select(elevationInfo => elevationInfo.Guid).ToList();

            var response = CallService(x => x.ProjectBeginUpdatePartsLists(new ProjectBeginUpdatePartsListsRequest()
            {
                CoreObjectId = Id,
                ElevationGuids = elevationGuids,
                Verbose = false
            }), caller: "BeginUpdatePartsLists");

            return response.SynchronizedOperation;
        }

        public void EndUpdatePartsLists(ISynchronizedOperation synchronizedOperation)
        {
            // Waiting is done through the WaitFor extension on this project, with the operation
            // returned by BeginUpdatePartsLists.
            this.WaitFor(synchronizedOperation);
        }

        public IOperationInfo CanReorderChild(PhaseInfo sourcePhaseInfo, PhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
        {
            // The source and target are sent by guid along with the reorder behavior. No refresh
            // follows ReorderChild, so the cached ChildrenInfos can keep the old order until it is
            // refreshed.
            var response = CallService(x => x.ProjectCanReorderChild(new ProjectCanReorderChildRequest()
            {
                SourceChild = sourcePhaseInfo.Guid,
                TargetChild = targetPhaseInfo.Guid,
                ChildReorderBehavior = childReorderBehavior,
                CoreObjectId = Id
            }), caller: "CanReorderChild");

            return new OperationInfo(response.Restrictions);
        }

        public void ReorderChild(PhaseInfo sourcePhaseInfo, PhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
        {
            CallService(x => x.ProjectReorderChild(new ProjectReorderChildRequest()
            {
                SourceChild = sourcePhaseInfo.Guid,
                TargetChild = targetPhaseInfo.Guid,
                ChildReorderBehavior = childReorderBehavior,
                CoreObjectId = Id
            }), caller: "ReorderChild");
        }

        protected PhaseInfo GetChildInfoFromGuid(CoreObjectType sourceType, Guid guid)
        {
            switch (sourceType)
            {
                // Phase and Service sources both resolve to a direct lookup among this project's
                // phases.
                case CoreObjectType.Phase:
                case CoreObjectType.Service:
                    return GetChildInfoFromPhase(guid);
                case CoreObjectType.Elevation:
                    return GetChildInfoFromElevation(guid);
                case CoreObjectType.Element:
                    return GetChildInfoFromElement(guid);
                default:
                    throw new ArgumentException($"Cannot get child info. Unknown source type: {sourceType}", nameof(sourceType));
            }
        }

        private PhaseInfo GetChildInfoFromPhase(Guid phaseGuid)
        {
            // Returns null when the guid is not among the cached phases, which Add turns into a
            // Cancel result.
            return ChildrenInfos.FirstOrDefault(phaseInfo => phaseInfo.Guid == phaseGuid);
        }

        private PhaseInfo GetChildInfoFromElevation(Guid elevationGuid)
        {
            foreach (var phaseInfo in ChildrenInfos)
            {
                // Each phase is opened only to read its elevation infos and is disposed by the
                // using block, whether or not it holds a match. With three phases and a match in
                // the last one, three phases are opened.
                using (var phase = GetChild(phaseInfo))
                {
                    if (phase.ChildrenInfos.Any(elevationInfo => elevationInfo.Guid == elevationGuid))
                    {
                        return phaseInfo;
                    }
                }
            }

            return null;
        }

        private PhaseInfo GetChildInfoFromElement(Guid elementGuid)
        {
            foreach (var phaseInfo in ChildrenInfos)
            {
                // Searches two levels down: every elevation of every phase is opened until one
                // holds an element with the guid. The result is the phase, not the elevation, and
                // each opened object is disposed on leaving its using block.
                using (var phase = GetChild(phaseInfo))
                {
                    foreach (var elevationInfo in phase.ChildrenInfos)
                    {
                        using (var elevation = phase.GetChild(elevationInfo))
                        {
                            if (elevation.ChildrenInfos.Any(elementInfo => elementInfo.Guid == elementGuid))
                            {
                                return phaseInfo;
                            }
                        }
                    }
                }
            }

            return null;
        }

        internal Elevation GetElevation(Guid elevationGuid)
        {
            foreach (var phaseInfo in ChildrenInfos)
            {
                // The phase is disposed at the bottom of the loop only when none of its elevations
                // matches. On a match, the opened elevation is returned straight away.
                var phase = GetChild(phaseInfo);
                foreach (var elevationInfo in phase.ChildrenInfos)
                {
                    if (elevationInfo.Guid == elevationGuid)
                    {
                        return phase.GetChild(elevationInfo);
                    }
                }

                phase.Dispose();
            }

            return null;
        }

        public AddressContainer GetAddressContainer()
        {
            var response = CallService(x => x.GetAddressContainer(new GetAddressContainerRequest()
            {
                CoreObjectId = Id
            }), caller: "GetAddressContainer");

            // The address container wraps the new object id from the response, with this project
            // as its parent.
            return new AddressContainer(ServiceFactory, response.NewCoreObjectId, this);
        }

        protected IOperationInfo CanEditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values, bool isSingleValue, bool verbose)
        {
            // The elevations are sent as core object paths, not bare guids. The values are copied
            // into a list so that the request holds a concrete collection.
            var elevations = elevationInfos.Select(x => x.AsCoreObjectPath()).ToList();

            var response = CallService(x => x.ProjectCanEditElevations(new ProjectCanEditElevationsRequest()
            {
                CoreObjectId = Id,
                Elevations = elevations,
                Key = key,
                IsSingleValue = isSingleValue,
                Values = values.ToList(),
                Verbose = verbose
            }), caller: "CanEditElevations");

            return new OperationInfo(response.Restrictions);
        }

        protected void EditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values, bool isSingleValue, bool verbose)
        {
            var elevations = elevationInfos.Select(x => x.AsCoreObjectPath()).ToList();

            CallService(x => x.ProjectEditElevations(new ProjectEditElevationsRequest()
            {
                CoreObjectId = Id,
                Elevations = elevations,
                Key = key,
                IsSingleValue = isSingleValue,
                Values = values.ToList(),
                Verbose = verbose
            }), caller: "EditElevations");
        }

        /// <summary>
        /// The multi-value form sends the values as given, with IsSingleValue false.
        /// </summary>
        public IOperationInfo CanEditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values)
        {
            return CanEditElevations(key, elevationInfos, values, false, false);
        }

        public IOperationInfo CanEditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, object value)
        {
            // A single value is wrapped in a one-item list with IsSingleValue true. For example,
            // the value 5 with three elevations sends Values [5] and IsSingleValue true, and it is
            // left to the service to apply that value across the elevations.
            return CanEditElevations(key, elevationInfos, new List<object>() {value}, true, false);
        }

        public void EditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values)
        {
            EditElevations(key, elevationInfos, values, false, false);
        }

        public void EditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, object value)
        {
            EditElevations(key, elevationInfos, new List<object>() {value}, true, false);
        }

        protected virtual DocumentContainer CreateDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent)
        {
            return new DocumentContainer(serviceFactory, coreObjectId, parent);
        }

        IProjectCenter ICoreObjectWithParent<IProjectCenter>.Parent => Parent;

        public Guid GetVersionGuid()
        {
            return CallService(x => x.ProjectGetVersionGuid(new ProjectGetVersionGuidRequest()
            {
                CoreObjectId = Id,
                Verbose = false
            }), caller: "GetVersionGuid").VersionGuid;
        }

        IProjectInfo ICoreObjectWithInfo<IProjectInfo>.Info => Info;

        IProjectInfo ICoreObjectWithInfo<IProjectInfo>.Refresh()
        {
            return Refresh();
        }

        IProjectInfo ICoreObjectWithInfo<IProjectInfo>.Edit(string key, object value)
        {
            return Edit(key, value);
        }

        /// <summary>
        /// The explicit interface view copies the cached infos into a new list on each read, so
        /// changes to that list do not reach the cache.
        /// </summary>
        IList<IPhaseInfo> ICoreObjectWithChildren<IPhase, IPhaseInfo>.ChildrenInfos => ChildrenInfos.ToList<IPhaseInfo>();

        IProjectInformationContainer IProject.GetProjectInformationContainer(IProjectInformationType projectInformationType)
        {
            return GetProjectInformationContainer(projectInformationType);
        }

        IPhaseInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.RefreshChild(IPhaseInfo childInfo)
        {
            // The explicit interface members cast IPhaseInfo to PhaseInfo. Passing any other
            // IPhaseInfo implementation throws InvalidCastException.
            return RefreshChild((PhaseInfo)childInfo);
        }

        IPhase ICoreObjectWithChildren<IPhase, IPhaseInfo>.GetChild(IPhaseInfo childInfo)
        {
            return GetChild((PhaseInfo)childInfo);
        }

        IOperationInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CanGetChild(IPhaseInfo childInfo)
        {
            return CanGetChild((PhaseInfo)childInfo);
        }

        IList<IPhase> ICoreObjectWithChildren<IPhase, IPhaseInfo>.GetChildren(IEnumerable<IPhaseInfo> childrenInfos)
        {
            // A null argument stays null through the null-conditional Cast, so GetChildren still
            // treats it as a request for every phase and refreshes the cache.
            return GetChildren(childrenInfos?.Cast<PhaseInfo>()).ToList<IPhase>();
        }

        IOperationInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CanGetChildren(IEnumerable<IPhaseInfo> childrenInfos)
        {
            return CanGetChildren(childrenInfos?.Cast<PhaseInfo>());
        }

        IList<IPhaseInfo> ICoreObjectWithChildren<IPhase, IPhaseInfo>.GetLivingChildrenInfos()
        {
            return GetLivingChildrenInfos().ToList<IPhaseInfo>();
        }

        IPhaseInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CreateChild()
        {
            return CreateChild();
        }

        IPhaseInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }

        IOperationInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CanDeleteChild(IPhaseInfo childInfo)
        {
            return CanDeleteChild((PhaseInfo)childInfo);
        }

        void ICoreObjectWithChildren<IPhase, IPhaseInfo>.DeleteChild(IPhaseInfo childInfo, bool forceDelete)
        {
            DeleteChild((PhaseInfo)childInfo, forceDelete);
        }

        IPhaseInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return MoveFrom(coreInfo);
        }

        IPhaseInfo ICoreObjectWithChildren<IPhase, IPhaseInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return CopyFrom(coreInfo);
        }

        IAddressContainer ICoreObjectWithAddresses.GetAddressContainer()
        {
            return GetAddressContainer();
        }

        IPhaseInfo IProject.Add(ICoreInfo coreInfo)
        {
            return Add(coreInfo);
        }

        IOperationInfo IProject.CanUpdatePartsLists(IEnumerable<IElevationInfo> elevationInfos)
        {
            // The elevation infos are cast lazily. A non-ElevationInfo item throws when the
            // concrete method enumerates it to collect guids.
            return CanUpdatePartsLists(elevationInfos.Cast<ElevationInfo>());
        }

        void IProject.UpdatePartsLists(IEnumerable<IElevationInfo> elevationInfos)
        {
            UpdatePartsLists(elevationInfos.Cast<ElevationInfo>());
        }

        ISynchronizedOperation IProject.BeginUpdatePartsLists(IEnumerable<IElevationInfo> elevationInfos)
        {
            return BeginUpdatePartsLists(elevationInfos.Cast<ElevationInfo>());
        }

        IOperationInfo IProject.CanReorderChild(IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
        {
            return CanReorderChild((PhaseInfo)sourcePhaseInfo, (PhaseInfo)targetPhaseInfo, childReorderBehavior);
        }

        void IProject.ReorderChild(IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior)
        {
            ReorderChild((PhaseInfo)sourcePhaseInfo, (PhaseInfo)targetPhaseInfo, childReorderBehavior);
        }

        protected override void Dispose(bool disposing)
        {
            // Owned resources are released only on an explicit dispose. The synchronization
            // container goes first, then the document lifetime manager, and the base class is
            // disposed last in both paths.
            if (disposing)
            {
                SynchronizationContainer.Dispose();
                _documentContainerLifetimeManager.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
