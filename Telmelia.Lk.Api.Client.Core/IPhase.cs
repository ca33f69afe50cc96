/*
 * A phase of a project; it owns elevations as children and can reorder, sort, restore and delete
 * them.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IPhase : ICoreObjectWithParent<IProject>, ICoreObjectWithInfo<IPhaseInfo>, ICoreObjectWithChildren<IElevation, IElevationInfo>, ICoreObjectWithSynchronizations {
		/// <summary>
		/// Reordering moves the source elevation relative to the target in the way the behavior
		/// value specifies.
		/// </summary>
		IOperationInfo CanReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior);
		IResult ReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior);

		IOperationInfo CanSortChildren(SortChildrenBehavior sortChildrenBehavior);
		IResult SortChildren(SortChildrenBehavior sortChildrenBehavior);
		IOperationInfo CanRestoreChild(IElevationInfo elevationInfo);
		/// <summary>
		/// Restore takes an elevation info, which is recyclable, and returns an elevation info.
		/// </summary>
		ICoreInfoResult<IElevationInfo> RestoreChild(IElevationInfo elevationInfo);
		IDeleteChildrenResult DeleteChildren(IEnumerable<IElevationInfo> elevationInfos);
		IOperationInfo CanDeleteChildren(IEnumerable<IElevationInfo> elevationInfos);
		/// <summary>
		/// Forced deletion exists for a single child and for a sequence, next to normal deletion,
		/// and both sequence forms return an IDeleteChildrenResult.
		/// </summary>
		IDeleteChildrenResult ForceDeleteChildren(IEnumerable<IElevationInfo> elevationInfos);
		IOperationInfo CanForceDeleteChildren(IEnumerable<IElevationInfo> elevationInfos);
		IOperationInfo CanForceDeleteChild(IElevationInfo elevationInfo);
		IResult ForceDeleteChild(IElevationInfo elevationInfo);
		/// <summary>
		/// Unlike the project's version of this call, this position number call has no Can check.
		/// </summary>
		IStringResult GetNextPositionNumber();
	}
}
