/*
 * Project center whose parent is another project center, with its own info, projects as children
 * keyed by base project info, and synchronizations. It also reaches its login scope and container,
 * deletes one or many projects normally or by force, exports a project with chosen elevations and
 * parameters, and lists project statuses. Most actions have a Can method returning IOperationInfo.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IProjectCenter : ICoreObjectWithParent<IProjectCenter>, ICoreObjectWithInfo<IProjectCenterInfo>, ICoreObjectWithChildren<IProject, IBaseProjectInfo>, ICoreObjectWithSynchronizations {
		ILoginScope LoginScope { get; }
		IProjectCenterContainer ProjectCenterContainer { get; }

		ICoreInfoResult<IProjectCenterInfo> GetOwnProjectCenterInfo();

		IOperationInfo CanForceDeleteChild(IBaseProjectInfo projectInfo);
		IResult ForceDeleteChild(IBaseProjectInfo projectInfo);
		IOperationInfo CanDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos);
		/// <summary>
		/// The IDeleteChildrenResult returned here lists the Guids that were permanently deleted,
		/// moved to the recycle bin, or skipped.
		/// </summary>
		IDeleteChildrenResult DeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos);
		IOperationInfo CanForceDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos);
		IDeleteChildrenResult ForceDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos);

		IOperationInfo CanExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters);
		IStreamResult ExportChild(IBaseProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, IDictionary<string, object> parameters);

		IOperationInfo CanGetProjectStatuses();
		IProjectStatusesResult GetProjectStatuses();
	}
}
