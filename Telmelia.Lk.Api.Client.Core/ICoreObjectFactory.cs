/*
 * Declares paired operations that turn an info into its live core object, wrapped in a hierarchy
 * result. Each Get method has a Can method returning an IOperationInfo that can be checked before
 * calling Get.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreObjectFactory
	{
		ICoreObjectHierarchyResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo);
		IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo);

		ICoreObjectHierarchyResult<IProjectCenter> GetParentProjectCenter(IProjectCenterInfo projectCenterInfo);
		IOperationInfo CanGetParentProjectCenter(IProjectCenterInfo projectCenterInfo);

		/// <summary>
		/// Accepts the base IBaseProjectInfo, so any info implementing it can be passed here, not
		/// just IProjectInfo.
		/// </summary>
		ICoreObjectHierarchyResult<IProject> GetProject(IBaseProjectInfo projectInfo);
		IOperationInfo CanGetProject(IBaseProjectInfo projectInfo);

		ICoreObjectHierarchyResult<IPhase> GetPhase(IPhaseInfo phaseInfo);
		IOperationInfo CanGetPhase(IPhaseInfo phaseInfo);

		ICoreObjectHierarchyResult<IElevation> GetElevation(IElevationInfo elevationInfo);
		IOperationInfo CanGetElevation(IElevationInfo elevationInfo);

		ICoreObjectHierarchyResult<IElevationInstance> GetElevationInstance(IElevationInstanceInfo elevationInstanceInfo);
		IOperationInfo CanGetElevationInstance(IElevationInstanceInfo elevationInstanceInfo);
	}
}
