/*
 * Phase acts as a client-side proxy for a phase whose child elevations live on a remote service.
 * Each operation builds a request carrying this object's Id, sends it through CallService, and
 * turns the response into an OperationInfo, an ElevationInfo or Elevation instances. Element data
 * coming back from the service passes through Convert, which picks the info subclass by type id
 * and sets the parent to this phase. Create, copy, move, delete, reorder and sort call
 * RefreshChildren after the service call. Create, copy and move then look the new child up by GUID
 * in ChildrenInfos, so that refresh must come before the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Extensions;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Each Can* method mirrors an action method: it sends the same identifying data and returns
    /// only the server's restrictions, without changing anything.
    /// </summary>
    public class Phase : CoreObjectFullyQualified<Project, PhaseInfo, Elevation, ElevationInfo>, IPhase
    {
        public Phase(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, Project parent, PhaseInfo coreInfo, bool ownsObject = true)
            : base(serviceFactory, coreObjectId, parent, coreInfo, ownsObject)
        {
            // The container is built once from this instance and exposed read-only, so its
            // lifetime matches this phase.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        public ISynchronizationContainer SynchronizationContainer { get; }

        #region Reading

        #region GetChild

        /// <summary>
        /// A subsection elevation is addressed through its main elevation: for a subsection with
        /// Guid S and MainElevationGuid M, the request carries ElevationGuid M and SubSectionGuid
        /// S. An ordinary elevation sends its own Guid and Guid.Empty as SubSectionGuid.
        /// </summary>
        public override Elevation GetChild(ElevationInfo elevationInfo)
        {
            var elevationGuid = elevationInfo.Guid;
            var subSectionGuid = Guid.Empty;

            if (elevationInfo.IsSubSectionElevation())
            {
                elevationGuid = elevationInfo.AsSubSectionElevation().MainElevationGuid;
                subSectionGuid = elevationInfo.Guid;
            }

            var response = CallService(x => x.GetElevation(new GetElevationRequest
            {
                CoreObjectId = Id,
                ElevationGuid = elevationGuid,
                SubSectionGuid = subSectionGuid,
                ElevationType = elevationInfo.Type.Id
            }));

            // The returned Elevation gets the server-issued NewCoreObjectId and reuses the
            // caller's info object rather than a freshly fetched one.
            return CreateNewInstance(response.NewCoreObjectId, elevationInfo);
        }

        #endregion

        #region CanGetChild

        /// <summary>
        /// Uses the same main-elevation/subsection mapping as GetChild, so the check and the fetch
        /// target the same server object.
        /// </summary>
        public override IOperationInfo CanGetChild(ElevationInfo elevationInfo)
        {
            var elevationGuid = elevationInfo.Guid;
            var subSectionGuid = Guid.Empty;

            if (elevationInfo.IsSubSectionElevation())
            {
                elevationGuid = elevationInfo.AsSubSectionElevation().MainElevationGuid;
                subSectionGuid = elevationInfo.Guid;
            }

            var response = CallService(x => x.PhaseCanGetChild(new PhaseCanGetChildRequest
            {
                CoreObjectId = Id,
                ElevationGuid = elevationGuid,
                SubSectionGuid = subSectionGuid,
                ElevationType = elevationInfo.Type.Id
            }));

            return new OperationInfo(response.Restrictions);
        }

        #endregion

        #region GetChildren

        /// <summary>
        /// A null argument is treated like an empty sequence, and both produce an empty ChildPaths
        /// list in the request.
        /// </summary>
        public override IList<Elevation> GetChildren(IEnumerable<ElevationInfo> childrenInfos = null)
        {
            childrenInfos = childrenInfos ?? new List<ElevationInfo>(0);

            var childPaths = childrenInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

            var response = CallService(x => x.PhaseGetChildren(new PhaseGetChildrenRequest
            {
                CoreObjectId = Id,
                ChildPaths = childPaths
            }));
            var childrenList = new List<Elevation>();
            var elevationInfoList = new List<ElevationInfo>();
            foreach (var dataPair in response.CoreObjectIdCoreInfoDataPairs)
            {
                // The cast throws InvalidCastException if the service returns core info data that
                // is not ElevationInfoData.
                var elevationInfoData = (ElevationInfoData) dataPair.CoreInfoData;
                var elevationInfo = Convert(elevationInfoData);
                elevationInfoList.Add(elevationInfo);
                var elevation = CreateNewInstance(dataPair.CoreObjectId, elevationInfo);
                childrenList.Add(elevation);
            }

            // Only an unfiltered request (no child paths) replaces the cached ChildrenInfos with
            // the returned infos. A filtered request leaves the cache as it was, since it may hold
            // only part of the children.
            if (childPaths.Count == 0)
            {
                ChildrenInfos = elevationInfoList;
            }
            return childrenList;
        }

        #endregion

        #region CanGetChildren

        public override IOperationInfo CanGetChildren(IEnumerable<ElevationInfo> childrenInfos = null)
        {
            childrenInfos = childrenInfos ?? new List<ElevationInfo>(0);

            var childPaths = childrenInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

            var response = CallService(x => x.PhaseCanGetChildren(new PhaseCanGetChildrenRequest
            {
                CoreObjectId = Id,
                ChildPaths = childPaths
            }));

            return new OperationInfo(response.Restrictions);
        }

        #endregion

        #region GetLivingChildrenInfos

        /// <summary>
        /// Fetches infos straight from the service and converts each one. Unlike an unfiltered
        /// GetChildren, it does not store the result in ChildrenInfos.
        /// </summary>
        public override IList<ElevationInfo> GetLivingChildrenInfos()
        {
            var response = CallService(x => x.PhaseGetLivingChildrenInfos(new PhaseGetLivingChildrenInfosRequest
            {
                CoreObjectId = Id
            }));

            var childrenInfos = new List<ElevationInfo>();

            foreach (var elevationData in response.childrenInfoData)
            {
                var info = Convert(elevationData);
                childrenInfos.Add(info);
            }

            return childrenInfos;
        }

        #endregion

        #region CanEdit

        /// <summary>
        /// Verbose is fixed to false here; callers cannot ask this overload for a detailed check.
        /// </summary>
        public override IOperationInfo CanEdit(string key, object value)
        {
            var response = CallService(x => x.PhaseCanEdit(new PhaseCanEditRequest
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                Verbose = false
            }));

            return new OperationInfo(response.Restrictions);
        }

        #endregion

        #region Edit

        /// <summary>
        /// After the edit the phase info is re-read with Refresh, so the caller gets the server's
        /// resulting state instead of a locally applied value.
        /// </summary>
        public override PhaseInfo Edit(string key, object value)
        {
            CallService(x => x.PhaseEdit(new PhaseEditRequest
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                Verbose = false
            }));

            return Refresh();
        }

        #endregion

        #region CanCreateChild

        /// <summary>
        /// Delegates with an empty dictionary so the service always receives a non-null Parameters
        /// collection.
        /// </summary>
        public override IOperationInfo CanCreateChild()
        {
            return CanCreateChild(new Dictionary<string, object>(0));
        }

        #endregion

        #region CreateChild

        /// <summary>
        /// Same as the parameterless check: an empty dictionary stands in for "no creation
        /// parameters".
        /// </summary>
        public override ElevationInfo CreateChild()
        {
            return CreateChild(new Dictionary<string, object>(0));
        }

        #endregion

        #region CanCreateChild

        public override IOperationInfo CanCreateChild(Dictionary<string, object> parameters)
        {
            return CanCreateChild(parameters, false);
        }

        /// <summary>
        /// The verbose flag is passed through unchanged to the request; the public overload always
        /// sends false.
        /// </summary>
        protected internal IOperationInfo CanCreateChild(Dictionary<string, object> parameters, bool verbose)
        {
            var response = CallService(x => x.PhaseCanCreateChild(new PhaseCanCreateChildRequest
            {
                CoreObjectId = Id,
                Parameters = parameters,
                Verbose = verbose
            }));

            return new OperationInfo(response.Restrictions);
        }

        #endregion

        #region CreateChild

        public override ElevationInfo CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters, false);
        }

        /// <summary>
        /// Explicit IPhase implementation that widens the concrete ElevationInfo result to
        /// IElevationInfo.
        /// </summary>
        IElevationInfo IPhase.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }

        protected internal ElevationInfo CreateChild(Dictionary<string, object> parameters, bool verbose)
        {
            var response = CallService(x => x.PhaseCreateChild(new PhaseCreateChildRequest
            {
                CoreObjectId = Id,
                Parameters = parameters,
                Verbose = verbose
            }));

            // Guid.Empty in LkGuid means no child was created, so null is returned and neither the
            // parent nor the children are refreshed.
            if (response.LkGuid == Guid.Empty)
            {
                return null;
            }

            // The parent project is refreshed, then the child list. GetElevationFromLkGuid
            // searches ChildrenInfos, so it throws ArgumentException if the new GUID is not there
            // after the refresh.
            Parent.Refresh();
            RefreshChildren();

            return GetElevationFromLkGuid(response.LkGuid);
        }

        #endregion

        #endregion

        #region Deleting

        #region CanDelete

        /// <summary>
        /// Sends the elevation's core object path with Verbose false.
        /// </summary>
        public override IOperationInfo CanDeleteChild(ElevationInfo elevationInfo)
        {
            var response = CallService(x => x.PhaseCanDeleteChild(new PhaseCanDeleteChildRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = elevationInfo.AsCoreObjectPath(),
                Verbose = false
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// Protected variant that lets the caller choose verbosity and rejects a null path with
        /// ArgumentNullException before any service call.
        /// </summary>
        protected IOperationInfo CanDeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanDeleteChild)));
            }

            var response = CallService(x => x.PhaseCanDeleteChild(new PhaseCanDeleteChildRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Verbose = verbose
            }));

            return new OperationInfo(response.Restrictions);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Rejects a null path before contacting the service. forceDelete defaults to false and is
        /// forwarded as is; the child list is refreshed only after the call returns.
        /// </summary>
        protected void DeleteChild(ICoreObjectPath coreObjectPath, bool verbose, bool forceDelete = false)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(DeleteChild)));
            }

            CallService(x => x.PhaseDeleteChild(new PhaseDeleteChildRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Verbose = verbose,
                ForceDelete = forceDelete
            }));

            RefreshChildren();
        }

        /// <summary>
        /// Public counterpart using the info's path with Verbose false; it likewise refreshes
        /// children after the delete request.
        /// </summary>
        public override void DeleteChild(ElevationInfo elevationInfo, bool forceDelete = false)
        {
            CallService(x => x.PhaseDeleteChild(new PhaseDeleteChildRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = elevationInfo.AsCoreObjectPath(),
                Verbose = false,
                ForceDelete = forceDelete
            }));

            RefreshChildren();
        }

        #endregion

        #endregion

        #region Copying

        #region CanCopy

        /// <summary>
        /// A null path always throws, even when deepCheck is false.
        /// </summary>
        protected override IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose,
            bool deepCheck = true)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanCopyFrom)));
            }

            // With deepCheck false no request is sent and an OperationInfo constructed with true
            // is returned. For example, CanCopyFrom(path, false, false) answers without a round
            // trip, and the server still decides when CopyFrom runs.
            if (deepCheck)
            {
                var response = CallService(x => x.PhaseCanCopyFrom(new PhaseCanCopyFromRequest
                {
                    CoreObjectId = Id,
                    CoreObjectPath = coreObjectPath,
                    Verbose = verbose
                }));

                return new OperationInfo(response.Restrictions);
            }

            return new OperationInfo(true);
        }

        #endregion

        #region Copy

        /// <summary>
        /// Null parameters are replaced by an empty dictionary, so the request never carries a null
        /// Parameters collection.
        /// </summary>
        protected override ElevationInfo CopyFrom(ICoreObjectPath coreObjectPath, bool verbose,
            Dictionary<string, object> parameters)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(CopyFrom)));
            }

            if (parameters == null)
            {
                parameters = new Dictionary<string, object>(0);
            }

            var response = CallService(x => x.PhaseCopyFrom(new PhaseCopyFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Verbose = verbose,
                Parameters = parameters
            }));

            // A copy counts as done only when the service reports Success and a non-empty LkGuid;
            // otherwise null is returned and the child list is not refreshed.
            if (response.LkGuid == Guid.Empty || !response.Success)
            {
                return null;
            }

            RefreshChildren();

            return GetElevationFromLkGuid(response.LkGuid);
        }

        #endregion

        #endregion

        #region Moving

        #region CanMove

        /// <summary>
        /// Same shape as CanCopyFrom: a null path throws, and deepCheck false skips the server and
        /// returns an OperationInfo constructed with true.
        /// </summary>
        protected override IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose,
            bool deepCheck = true)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanMoveFrom)));
            }

            if (deepCheck)
            {
                var response = CallService(x => x.PhaseCanMoveFrom(new PhaseCanMoveFromRequest
                {
                    CoreObjectId = Id,
                    CoreObjectPath = coreObjectPath,
                    Verbose = verbose
                }));

                return new OperationInfo(response.Restrictions);
            }

            return new OperationInfo(true);
        }

        #endregion

        #region Move

        /// <summary>
        /// Mirrors CopyFrom but without parameters: a null path throws, and a failed or empty
        /// result returns null without refreshing.
        /// </summary>
        protected override ElevationInfo MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(MoveFrom)));
            }

            var response = CallService(x => x.PhaseMoveFrom(new PhaseMoveFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Verbose = verbose
            }));

            if (response.LkGuid == Guid.Empty || !response.Success)
            {
                return null;
            }

            RefreshChildren();

            return GetElevationFromLkGuid(response.LkGuid);
        }

        /// <summary>
        /// Only the GUIDs of the source and target elevations go to the service;
        /// childReorderBehavior decides where the source ends up relative to the target.
        /// </summary>
        public IOperationInfo CanReorderChild(ElevationInfo sourceElevationInfo, ElevationInfo targetElevationInfo,
            ChildReorderBehavior childReorderBehavior)
        {
            var response = CallService(x => x.PhaseCanReorderChild(new PhaseCanReorderChildRequest
            {
                SourceChild = sourceElevationInfo.Guid,
                TargetChild = targetElevationInfo.Guid,
                ChildReorderBehavior = childReorderBehavior,
                CoreObjectId = Id
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// Sends the same source, target and behavior as CanReorderChild, then refreshes children
        /// so the cached list reflects the server's new order.
        /// </summary>
        public void ReorderChild(ElevationInfo sourceElevationInfo, ElevationInfo targetElevationInfo,
            ChildReorderBehavior childReorderBehavior)
        {
            CallService(x => x.PhaseReorderChild(new PhaseReorderChildRequest
            {
                SourceChild = sourceElevationInfo.Guid,
                TargetChild = targetElevationInfo.Guid,
                ChildReorderBehavior = childReorderBehavior,
                CoreObjectId = Id
            }));

            RefreshChildren();
        }

        /// <summary>
        /// Verbose is fixed to false for this check.
        /// </summary>
        public IOperationInfo CanSortChildren(SortChildrenBehavior sortChildrenBehavior)
        {
            var response = CallService(x => x.PhaseCanSortChildren(new PhaseCanSortChildrenRequest
            {
                SortChildrenBehavior = sortChildrenBehavior,
                CoreObjectId = Id,
                Verbose = false
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// Sends the requested sort behavior for all children of this phase; the server performs
        /// the sort.
        /// </summary>
        public void SortChildren(SortChildrenBehavior sortChildrenBehavior)
        {
            CallService(x => x.PhaseSortChildren(new PhaseSortChildrenRequest
            {
                SortChildrenBehavior = sortChildrenBehavior,
                CoreObjectId = Id,
                Verbose = false
            }));

            // Without this rows in the grid would be showed in the wrong order
            RefreshChildren();
        }

        #endregion

        #endregion

        #region Restoring

        /// <summary>
        /// The request carries only the path's own GUID (GetOwnGuid), not the full path.
        /// </summary>
        protected IOperationInfo CanRestoreChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanRestoreChild)));
            }

            var response = CallService(x => x.PhaseCanRestoreChild(new PhaseCanRestoreChildRequest
            {
                CoreObjectId = Id,
                ChildGuid = coreObjectPath.GetOwnGuid(),
                Verbose = verbose
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// After the restore, the child is re-read by matching its Guid against the path's own
        /// GUID. The result comes from RefreshChild, not from the restore response.
        /// </summary>
        protected ElevationInfo RestoreChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath == null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath),
                    ExceptionMessages.CoreObjectPathIsNull(this, nameof(RestoreChild)));
            }

            CallService(x => x.PhaseRestoreChild(new PhaseRestoreChildRequest
            {
                CoreObjectId = Id,
                ChildGuid = coreObjectPath.GetOwnGuid(),
                Verbose = verbose
            }));

            return RefreshChild(x => x.Guid == coreObjectPath.GetOwnGuid(), coreObjectPath.GetOwnGuid());
        }

        /// <summary>
        /// This overload sets no Verbose value, so the request keeps that property's default, and
        /// it refreshes using the given info object.
        /// </summary>
        public ElevationInfo RestoreChild(ElevationInfo elevationInfo)
        {
            CallService(x => x.PhaseRestoreChild(new PhaseRestoreChildRequest
            {
                CoreObjectId = Id,
                ChildGuid = elevationInfo.Guid
            }));

            return RefreshChild(elevationInfo);
        }

        #endregion

        #region Other Actions

        /// <summary>
        /// Sends the phase's current Info.Name together with Id and returns the server's position
        /// number string unchanged.
        /// </summary>
        public string GetNextPositionNumber()
        {
            var response = CallService(x => x.GetNextPositionNumber(new GetNextPositionNumberRequest
            {
                CoreObjectId = Id,
                Phase = Info.Name
            }));
            return response.PositionNumber;
        }

        #endregion

        #region Refreshing

        /// <summary>
        /// Asks the service for one child's info by path. A null ElevationInfoData in the response
        /// yields null instead of a converted info.
        /// </summary>
        protected override ElevationInfo RefreshChildInfo(ElevationInfo childInfo)
        {
            var response = CallService(x => x.PhaseGetChildInfo(new PhaseGetChildInfoRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = childInfo.AsCoreObjectPath(),
                Verbose = false
            }));

            if (response.ElevationInfoData == null)
                return null;
            return Convert(response.ElevationInfoData);
        }

        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Linear search of the cached ChildrenInfos by GUID. It throws ArgumentException instead
        /// of returning null when the GUID is absent, which is why create, copy and move refresh
        /// children before calling it.
        /// </summary>
        protected internal ElevationInfo GetElevationFromLkGuid(Guid lkElevationGuid)
        {
            foreach (var elevationInfo in ChildrenInfos)
                if (elevationInfo.Guid == lkElevationGuid)
                    return elevationInfo;
            throw new ArgumentException(string.Format("Elevation is not included in the info list. LkGuid: {0}",
                lkElevationGuid));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// As an iterator, this method sends no request until the result is enumerated, and sends a
        /// new request on every enumeration. Each item passes through Convert.
        /// </summary>
        protected override IEnumerable<ElevationInfo> GetChildrenInfos()
        {
            var response = CallService(x => x.GetElevationInfos(new GetElevationInfosRequest(Id)));

            foreach (var elevationData in response.Infos)
            {
                yield return Convert(elevationData);
            }
        }

        /// <summary>
        /// Picks the info subclass from elevationInfoData.Type.Id. Any id not listed falls back to
        /// a plain ElevationInfo, so unknown types still convert instead of failing. Every result
        /// gets this phase's Info and has Parent set to this phase.
        /// </summary>
        internal ElevationInfo Convert(ElevationInfoData elevationInfoData)
        {
            ElevationInfo elevationInfo;

            switch (elevationInfoData.Type.Id)
            {
                case (int) ElevationType.TextElevationRow:
                    elevationInfo = new TextElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.ElementPricelistElevationRow:
                    elevationInfo = new ElementPricelistElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.ElevationMaterialElevationRow:
                    elevationInfo = new MaterialElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.InsertionElevationRow:
                    elevationInfo = new InsertionElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.StandardElevationRow:
                    elevationInfo = new StandardElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.BaseElementElevationRow:
                    elevationInfo = new BaseElementElevationInfo(elevationInfoData, Info);
                    break;
                case (int) ElevationType.SegmentElevationRow:
                    elevationInfo = new SegmentElevationInfo(elevationInfoData, Info);
                    break;
                default:
                    elevationInfo = new ElevationInfo(elevationInfoData, Info);
                    break;
            }

            elevationInfo.Parent = this;

            return elevationInfo;
        }

        /// <summary>
        /// Virtual factory used by GetChild and GetChildren, so a derived phase can supply its own
        /// Elevation subtype; the new elevation gets this phase as its parent.
        /// </summary>
        protected virtual Elevation CreateNewInstance(Guid coreObjectId, ElevationInfo elevationInfo)
        {
            return new Elevation(ServiceFactory, coreObjectId, this, elevationInfo);
        }

        #endregion

        #region Interface Members

        /// <summary>
        /// Explicit interface members adapt interface-typed arguments to the concrete types by
        /// casting. Passing an IElevationInfo that is not an ElevationInfo throws
        /// InvalidCastException.
        /// </summary>
        IProject ICoreObjectWithParent<IProject>.Parent => Parent;
        IPhaseInfo ICoreObjectWithInfo<IPhaseInfo>.Info => Info;
        IPhaseInfo ICoreObjectWithInfo<IPhaseInfo>.Edit(string key, object value) => Edit(key, value);
        IPhaseInfo ICoreObjectWithInfo<IPhaseInfo>.Refresh() => Refresh();
        /// <summary>
        /// ToList returns a new list on each access, so changes to the returned list do not touch
        /// the cached ChildrenInfos.
        /// </summary>
        IList<IElevationInfo> ICoreObjectWithChildren<IElevation, IElevationInfo>.ChildrenInfos => ChildrenInfos.ToList();
        IElevationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.RefreshChild(IElevationInfo childInfo) => RefreshChild((ElevationInfo) childInfo);
        IElevation ICoreObjectWithChildren<IElevation, IElevationInfo>.GetChild(IElevationInfo childInfo) => GetChild((ElevationInfo) childInfo);
        IOperationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CanGetChild(IElevationInfo childInfo) => CanGetChild((ElevationInfo) childInfo);
        /// <summary>
        /// A null argument stays null through the null-conditional Cast and reaches GetChildren,
        /// which treats it as an empty sequence and so refreshes ChildrenInfos.
        /// </summary>
        IList<IElevation> ICoreObjectWithChildren<IElevation, IElevationInfo>.GetChildren(IEnumerable<IElevationInfo> childrenInfos) => GetChildren(childrenInfos?.Cast<ElevationInfo>()).ToList();
        IOperationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CanGetChildren(IEnumerable<IElevationInfo> childrenInfos) => CanGetChildren(childrenInfos?.Cast<ElevationInfo>());
        IList<IElevationInfo> ICoreObjectWithChildren<IElevation, IElevationInfo>.GetLivingChildrenInfos() => GetLivingChildrenInfos().ToList();
        IElevationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CreateChild() => CreateChild();
        IElevationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CreateChild(Dictionary<string, object> parameters) => CreateChild(parameters);
        IOperationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CanDeleteChild(IElevationInfo childInfo) => CanDeleteChild((ElevationInfo) childInfo);
        void ICoreObjectWithChildren<IElevation, IElevationInfo>.DeleteChild(IElevationInfo childInfo, bool forceDelete) => DeleteChild((ElevationInfo) childInfo, forceDelete);
        /// <summary>
        /// Forwards to the base MoveFrom overload that takes an ICoreInfo; the result is returned
        /// as IElevationInfo.
        /// </summary>
        IElevationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.MoveFrom(ICoreInfo coreInfo) => MoveFrom(coreInfo);
        IElevationInfo ICoreObjectWithChildren<IElevation, IElevationInfo>.CopyFrom(ICoreInfo coreInfo) => CopyFrom(coreInfo);
        /// <summary>
        /// IPhase reorder members cast both source and target to ElevationInfo, then call the
        /// public concrete methods.
        /// </summary>
        IOperationInfo IPhase.CanReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior) => CanReorderChild((ElevationInfo) sourceElevationInfo, (ElevationInfo) targetElevationInfo, childReorderBehavior);
        void IPhase.ReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior) => ReorderChild((ElevationInfo) sourceElevationInfo, (ElevationInfo) targetElevationInfo, childReorderBehavior);
        /// <summary>
        /// Casts to ElevationInfo and uses the public restore overload, which sends no Verbose
        /// value.
        /// </summary>
        IElevationInfo IPhase.RestoreChild(IElevationInfo elevationInfo) => RestoreChild((ElevationInfo) elevationInfo);

        #endregion
    }
}
