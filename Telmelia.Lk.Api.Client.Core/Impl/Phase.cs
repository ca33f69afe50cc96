/*
 * Acts as the client-side proxy for a phase whose children are elevations, including sub-section
 * elevations. A sub-section elevation is addressed on the server by its main elevation's Guid plus
 * its own Guid. Each operation sends a request tagged with this phase's Id through CallService and
 * turns the response into a result, and the Can… methods only query. Mutating operations reload
 * ChildrenInfos with RefreshChildren. Create, copy and move then look up the new elevation in that
 * cache by the Guid the server returns, so the refresh must come before GetElevationFromLkGuid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
    {
    internal partial class Phase : CoreObjectFullyQualified<IProject, IPhaseInfo, IElevation, IElevationInfo>, IPhase
        {
        /// <summary>
        /// <see cref="ICoreObjectWithSynchronizations.SynchronizationContainer"/>
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        #region .ctor

        /// <summary>
        /// Instantiate an instance of an <see cref="Phase"/>
        /// </summary>
        /// <param name="coreObjectId"></param>
        /// <param name="parent"></param>
        /// <param name="coreInfo"></param>
        /// <param name="serviceFactory"></param>
        public Phase(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProject parent, IPhaseInfo coreInfo)
            : base(serviceFactory, coreObjectId, parent, coreInfo, true)
            {
            // The synchronization container is bound to this phase for its lifetime.
            SynchronizationContainer = new SynchronizationContainer(this);
            }

        #endregion

        /// <summary>
        /// For a sub-section elevation, the request names the main elevation in ElevationGuid and
        /// the sub-section in SubSectionGuid; for a plain elevation, SubSectionGuid stays
        /// Guid.Empty. Example: sub-section S of main elevation M is sent as (M, S), while plain
        /// elevation E is sent as (E, Guid.Empty). The proxy is built and registered whatever code
        /// the server returns.
        /// </summary>
        public override ICoreObjectResult<IElevation> GetChild(IElevationInfo elevationInfo)
            {
            Guid elevationGuid = elevationInfo.Guid;
            Guid subSectionGuid = Guid.Empty;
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

            var child = CreateNewInstance(response.NewCoreObjectId, elevationInfo);
            return new CoreObjectResult<IElevation>(response.OperationCode, child);
            }

        /// <summary>
        /// Uses the same Guid mapping as GetChild, so the check and the fetch address the same
        /// server object.
        /// </summary>
        public override IOperationInfo CanGetChild(IElevationInfo elevationInfo)
            {
            Guid elevationGuid = elevationInfo.Guid;
            Guid subSectionGuid = Guid.Empty;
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
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// With no paths, all children are fetched and ChildrenInfos is replaced; a filtered call
        /// leaves the cache as it was. Infos are rebuilt from server data with this phase as owner
        /// rather than reusing the caller's objects.
        /// </summary>
        public override ICoreObjectListResult<IElevation> GetChildren(IEnumerable<IElevationInfo> childrenInfos = null)
            {
            childrenInfos = childrenInfos ?? new List<IElevationInfo>(0);
            var childPaths = childrenInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            var response = CallService(x =>

                x.PhaseGetChildren(new PhaseGetChildrenRequest
                    {
                    CoreObjectId = Id,
                    ChildPaths = childPaths
                    }));

            var children = new List<IElevation>();
            var copyInfos = new List<IElevationInfo>();
            foreach (var childInfoData in response.CoreObjectIdCoreInfoDataPairs)
                {
                // The cast assumes every pair carries ElevationInfoData; any other data type
                // throws InvalidCastException.
                var elevationInfoData = (ElevationInfoData)childInfoData.CoreInfoData;
                var copyInfo = ElevationUtils.Convert(this, elevationInfoData);
                copyInfos.Add(copyInfo);

                var child = CreateNewInstance(childInfoData.CoreObjectId, copyInfo);
                children.Add(child);
                }
            if (childPaths.Count == 0)
                ChildrenInfos = copyInfos;
            // Every item result shares the batch's single OperationCode.
            var childResults = children.Select(x => new CoreObjectResult<IElevation>(response.OperationCode, x)).ToList();
            return new CoreObjectListResult<IElevation>(response.OperationCode, childResults);
            }

        /// <summary>
        /// Same path mapping as GetChildren; a null list is checked as a request for all children.
        /// </summary>
        public override IOperationInfo CanGetChildren(IEnumerable<IElevationInfo> childrenInfos = null)
            {
            childrenInfos = childrenInfos ?? new List<IElevationInfo>(0);
            var childPaths = childrenInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();

            var response = CallService(x => x.PhaseCanGetChildren(new PhaseCanGetChildrenRequest()
                {
                CoreObjectId = Id,
                ChildPaths = childPaths
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Living children are converted from server data but not stored in ChildrenInfos.
        /// </summary>
        public override ICoreInfoListResult<IElevationInfo> GetLivingChildrenInfos()
            {
            var response = CallService(x =>
                x.PhaseGetLivingChildrenInfos(new PhaseGetLivingChildrenInfosRequest
                    {
                    CoreObjectId = Id
                    }));
            var livingChildrenInfos = new List<IElevationInfo>();
            foreach (var childInfoData in response.childrenInfoData)
                {
                var childInfo = ElevationUtils.Convert(this, childInfoData);
                livingChildrenInfos.Add(childInfo);
                }

            return new CoreInfoListResult<IElevationInfo>(response.OperationCode, livingChildrenInfos);
            }

        #region CoreObjectWithEdit

        #region Mandatory

        public override IOperationInfo CanEdit(string key, object value)
            {
            var response = CallService(x =>

                x.PhaseCanEdit(new PhaseCanEditRequest
                    {
                    CoreObjectId = Id,
                    UseUi = false,
                    Key = key,
                    Value = value
                    }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// A failed edit returns the cached Info untouched; on Success the result is the freshly
        /// refreshed phase info. No edit key triggers a child refresh here.
        /// </summary>
        public override ICoreInfoResult<IPhaseInfo> Edit(string key, object value)
            {
            var response = CallService(x => x.PhaseEdit(new PhaseEditRequest
                {
                CoreObjectId = Id,
                UseUi = false,
                Key = key,
                Value = value
                }));

            if (response.OperationCode != OperationCode.Success)
                {
                return new CoreInfoResult<IPhaseInfo>(response.OperationCode, Info);
                }
            return Refresh();
            }

        #endregion //Mandatory

        #endregion //CoreObjectWithEdit

        #region CoreObjectWithCreate

        #region Mandatory

        /// <summary>
        /// The parameterless forms send an empty parameter set and no UI.
        /// </summary>
        public override IOperationInfo CanCreateChild()
            {
            return CanCreateChild(new Dictionary<string, object>(0));
            }

        public override ICoreInfoResult<IElevationInfo> CreateChild()
            {
            return CreateChild(new Dictionary<string, object>(0));
            }

        #endregion //Mandatory

        #region Optional

        public override IOperationInfo CanCreateChild(IDictionary<string, object> parameters)
            {
            return CanCreateChild(parameters, false);
            }

        protected internal IOperationInfo CanCreateChild(IDictionary<string, object> parameters, bool verbose)
            {
            var request = new PhaseCanCreateChildRequest
                {
                CoreObjectId = Id,
                UseUi = verbose,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                };
            var response = CallService(x => x.PhaseCanCreateChild(request));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Maps the returned info, or null, to Success or Unsuccessful; the server's own code is
        /// not passed on.
        /// </summary>
        public override ICoreInfoResult<IElevationInfo> CreateChild(IDictionary<string, object> parameters)
            {
            var child = CreateChild(parameters, false);
            return new CoreInfoResult<IElevationInfo>(child != null ? OperationCode.Success : OperationCode.Unsuccessful, child);
            }

        /// <summary>
        /// <para>Creates a new child Elevation of the phase.</para>
        /// <para>Returns <c>null</c> on failure otherwise the new Elevation's <see cref="IElevationInfo"/></para>
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="verbose"></param>
        /// <returns></returns>
        protected internal IElevationInfo CreateChild(IDictionary<string, object> parameters, bool verbose)
            {
            var request = new PhaseCreateChildRequest
                {
                CoreObjectId = Id,
                UseUi = verbose,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                };
            var response = CallService(x => x.PhaseCreateChild(request));
            // Guid.Empty from the server means nothing was created, and null is returned without
            // any refresh. Otherwise the parent project is refreshed, then ChildrenInfos, and the
            // new info is found by Guid; if the Guid is absent from the refreshed list,
            // GetElevationFromLkGuid throws ArgumentException.
            if (response.LkGuid == Guid.Empty)
                return null;
            Parent.Refresh();
            RefreshChildren();
            return GetElevationFromLkGuid(response.LkGuid);
            }

        #endregion //Optional

        #endregion //CoreObjectWithCreate

        #region CoreObjectWithDelete

        #region Mandatory

        /// <summary>
        /// Single-child check without force; CanForceDeleteChild uses the batch check instead.
        /// </summary>
        public override IOperationInfo CanDeleteChild(IElevationInfo elevationInfo)
            {
            return CanDeleteChild(elevationInfo.AsCoreObjectPath(), false);
            }

        /// <summary>
        /// Shared batch check; forceDelete chooses between normal and forced deletion on the
        /// server, and UseUi is always false here.
        /// </summary>
        protected virtual IOperationInfo CanDeleteChildren(IEnumerable<ICoreObjectPath> childrenInfo, bool forceDelete)
            {
            var childPaths = childrenInfo.ToList();
            var response = CallService(x => x.PhaseCanDeleteChildren(new PhaseCanDeleteChildrenRequest
                {
                CoreObjectId = Id,
                Elevations = childPaths,
                UseUi = false,
                ForceDelete = forceDelete
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        #endregion //Mandatory

        #region Optional
        public virtual IOperationInfo CanDeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
            {
            // Infos are turned into paths first so sub-section elevations are addressed the same
            // way as in the other path-based calls.
            var paths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return CanDeleteChildren(paths, false);
            }

        public IOperationInfo CanForceDeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
            {
            var paths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return CanDeleteChildren(paths, true);
            }


        /// <summary>
        /// <para>Checks whether a child Elevation can be deleted.</para>
        /// </summary>
        protected IOperationInfo CanDeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
            {
            // A null path fails fast with ArgumentNullException before any server call, with a
            // message naming this phase and the method; the copy, move and restore methods use the
            // same guard.
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanDeleteChild)));
            var response = CallService(x => x.PhaseCanDeleteChild(new PhaseCanDeleteChildRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Only ChildrenInfos is reloaded after deletion, and that result is returned; the delete
        /// response is not inspected and the phase's own info is not refreshed.
        /// </summary>
        protected IResult DeleteChild(ICoreObjectPath coreObjectPath, bool verbose, bool forceDelete)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(DeleteChild)));
            CallService(x => x.PhaseDeleteChild(new PhaseDeleteChildRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose,
                ForceDelete = forceDelete
                }));
            return RefreshChildren();
            }

        public override IResult DeleteChild(IElevationInfo elevationInfo)
            {
            return DeleteChild(elevationInfo.AsCoreObjectPath(), false, false);
            }

        /// <summary>
        /// Same as DeleteChild but asks the server to force the deletion.
        /// </summary>
        public IResult ForceDeleteChild(IElevationInfo elevationInfo)
            {
            return DeleteChild(elevationInfo.AsCoreObjectPath(), false, true);
            }

        /// <summary>
        /// Wraps the one path in a list and sends it through the batch check with forceDelete true.
        /// </summary>
        public IOperationInfo CanForceDeleteChild(IElevationInfo elevationInfo)
            {
            return CanDeleteChildren(new List<ICoreObjectPath> { elevationInfo.AsCoreObjectPath() }, true);
            }

        /// <summary>
        /// Unlike single deletion, the server response is kept: its code and per-child
        /// DeleteChildrenData are returned, while the RefreshChildren result is ignored. The
        /// refresh still runs before returning, so ChildrenInfos matches the server when the caller
        /// reads the result.
        /// </summary>
        protected IDeleteChildrenResult DeleteChildren(IEnumerable<ICoreObjectPath> childrenInfos, bool verbose, bool forceDelete)
            {
            var response = CallService(x => x.PhaseDeleteChildren(new PhaseDeleteChildrenRequest()
                {
                CoreObjectId = Id,
                Elevations = childrenInfos.ToList(),
                UseUi = verbose,
                ForceDelete = forceDelete
                }));
            // Zrefreshovat Elevace.
            RefreshChildren();
            return new DeleteChildrenResult(response.OperationCode, response.DeleteChildrenData);
            }

        public IDeleteChildrenResult DeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
            {
            var paths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return DeleteChildren(paths, false, false);
            }

        public IDeleteChildrenResult ForceDeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
            {
            var paths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return DeleteChildren(paths, false, true);
            }

        #endregion //Optional

        #endregion //CoreObjectWithDelete

        #region CoreObjectWithCopy
        /// <summary>
        /// A missing parameter set is sent as an empty dictionary.
        /// </summary>
        protected override IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanCopyFrom)));
            var response = CallService(x => x.PhaseCanCopyFrom(new PhaseCanCopyFromRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Only on Success is ChildrenInfos reloaded and the copy located by the returned LkGuid;
        /// any other code returns a null info with that code. Example: copying elevation E gives a
        /// new Guid N, which is looked up after the refresh, and its info is returned.
        /// </summary>
        protected override ICoreInfoResult<IElevationInfo> CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CopyFrom)));
            var response = CallService(x => x.PhaseCopyFrom(new PhaseCopyFromRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }));
            IElevationInfo info = null;
            if (response.OperationCode == OperationCode.Success)
                {
                RefreshChildren();
                info = GetElevationFromLkGuid(response.LkGuid);
                }
            return new CoreInfoResult<IElevationInfo>(response.OperationCode, info);
            }
        #endregion //CoreObjectWithCopy

        #region CoreObjectWithMove

        protected override IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanMoveFrom)));
            var response = CallService(x => x.PhaseCanMoveFrom(new PhaseCanMoveFromRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Move follows the same pattern as CopyFrom: refresh and look up the moved elevation only
        /// on Success.
        /// </summary>
        protected override ICoreInfoResult<IElevationInfo> MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(MoveFrom)));
            var response = CallService(x => x.PhaseMoveFrom(new PhaseMoveFromRequest
                {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                UseUi = verbose
                }));
            IElevationInfo info = null;
            if (response.OperationCode == OperationCode.Success)
                {
                RefreshChildren();
                info = GetElevationFromLkGuid(response.LkGuid);
                }
            return new CoreInfoResult<IElevationInfo>(response.OperationCode, info);
            }

        #endregion //CoreObjectWithMove

        #region CoreObjectWithReorder
        /// <summary>
        /// Source and target are sent by Guid only; where the source ends up relative to the target
        /// is set by childReorderBehavior.
        /// </summary>
        public IOperationInfo CanReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior)
            {
            var response = CallService(x => x.PhaseCanReorderChild(new PhaseCanReorderChildRequest
                {
                CoreObjectId = Id,
                SourceChild = sourceElevationInfo.Guid,
                TargetChild = targetElevationInfo.Guid,
                ChildReorderBehavior = childReorderBehavior
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// Children are reloaded whatever the server answered, so the cached order follows the
        /// server even after a refused reorder; the returned code is the server's.
        /// </summary>
        public IResult ReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior)
            {
            var response = CallService(x => x.PhaseReorderChild(new PhaseReorderChildRequest
                {
                CoreObjectId = Id,
                SourceChild = sourceElevationInfo.Guid,
                TargetChild = targetElevationInfo.Guid,
                ChildReorderBehavior = childReorderBehavior
                }));
            RefreshChildren();
            return new Result(response.OperationCode);
            }

        #endregion //CoreObjectWithReorder

        #region CoreObjectWithSort
        public IOperationInfo CanSortChildren(SortChildrenBehavior sortChildrenBehavior)
            {
            var response = CallService(x => x.PhaseCanSortChildren(new PhaseCanSortChildrenRequest
                {
                CoreObjectId = Id,
                UseUi = false,
                SortChildrenBehavior = sortChildrenBehavior
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        /// <summary>
        /// The sort's own response is discarded; the result is that of RefreshChildren.
        /// </summary>
        public IResult SortChildren(SortChildrenBehavior sortChildrenBehavior)
            {
            CallService(x => x.PhaseSortChildren(new PhaseSortChildrenRequest
                {
                CoreObjectId = Id,
                UseUi = false,
                SortChildrenBehavior = sortChildrenBehavior
                }));
            return RefreshChildren();
            }

        #endregion //CoreObjectWithSort

        #region CoreObjectWithRestore

        /// <summary>
        /// The explicit interface form goes through the path-based check, which takes the Guid back
        /// out of the path with GetOwnGuid.
        /// </summary>
        IOperationInfo IPhase.CanRestoreChild(IElevationInfo elevationInfo)
            {
            return CanRestoreChild(elevationInfo.AsCoreObjectPath(), false);
            }

        protected IOperationInfo CanRestoreChild(ICoreObjectPath coreObjectPath, bool useUi)
            {
            if (coreObjectPath == null)
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanRestoreChild)));
            var response = CallService(x => x.PhaseCanRestoreChild(new PhaseCanRestoreChildRequest
                {
                CoreObjectId = Id,
                ChildGuid = coreObjectPath.GetOwnGuid(),
                UseUi = useUi
                }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
            }

        ICoreInfoResult<IElevationInfo> IPhase.RestoreChild(IElevationInfo elevationInfo)
            {
            return RestoreChild(elevationInfo);
            }

        /// <summary>
        /// Restores by Guid, ignores the service response, and returns what RefreshChild reports
        /// for that info.
        /// </summary>
        public ICoreInfoResult<IElevationInfo> RestoreChild(IElevationInfo elevationInfo)
            {
            CallService(x => x.PhaseRestoreChild(new PhaseRestoreChildRequest
                {
                CoreObjectId = Id,
                ChildGuid = elevationInfo.Guid,
                }));
            return RefreshChild(elevationInfo);
            }
        #endregion //CoreObjectWithRestore

        #region CoreObjectWithRefresh

        /// <summary>
        /// Null ElevationInfoData means the server has no info for that path, and null is returned;
        /// otherwise the data is converted with this phase as owner.
        /// </summary>
        protected override IElevationInfo RefreshChildInfo(IElevationInfo childInfo)
            {
            var coreObjectPath = childInfo.AsCoreObjectPath();
            var response = CallService(x => x.PhaseGetChildInfo(new PhaseGetChildInfoRequest
                {
                CoreObjectId = Id,
                UseUi = false,
                CoreObjectPath = coreObjectPath
                }));

            if (response.ElevationInfoData == null)
                return null;
            return ElevationUtils.Convert(this, response.ElevationInfoData);
            }

        #endregion CoreObjectWithRefresh

        /// <summary>
        /// The next position number is returned as the server's string.
        /// </summary>
        public IStringResult GetNextPositionNumber()
            {
            var response = CallService(x => x.GetNextPositionNumber(new GetNextPositionNumberRequest { CoreObjectId = Id }));
            return new StringResult(response.OperationCode, response.PositionNumber);
            }

        /// <summary>
        /// Linear search over the cached ChildrenInfos, so a freshly created elevation is found
        /// only after RefreshChildren; an unknown Guid throws ArgumentException with the Guid in
        /// the message.
        /// </summary>
        protected internal IElevationInfo GetElevationFromLkGuid(Guid lkElevationGuid)
            {
            foreach (var elevationInfo in this.ChildrenInfos)
                if (elevationInfo.Guid == lkElevationGuid)
                    return elevationInfo;
            throw new ArgumentException($"Elevation is not included in the info list. LkGuid: {lkElevationGuid}");
            }

        /// <summary>
        /// Full reload of elevation infos, each converted with this phase as owner.
        /// </summary>
        protected override IList<IElevationInfo> GetChildrenInfos()
            {
            var response = CallService(x => x.GetElevationInfos(new GetElevationInfosRequest(Id)));
            var infos = new List<IElevationInfo>();
            foreach (var info in response.Infos)
                infos.Add(ElevationUtils.Convert(this, info));
            return infos;
            }

        /// <summary>
        /// Every elevation proxy is registered as a child of the phase; a subclass can override
        /// this to build a different elevation type.
        /// </summary>
        protected virtual IElevation CreateNewInstance(Guid coreObjectId, IElevationInfo elevationInfo)
            {
            var elevation = new Elevation(ServiceFactory, coreObjectId, this, elevationInfo);
            AddCoreObjectChild(elevation);
            return elevation;
            }
        }
    }
