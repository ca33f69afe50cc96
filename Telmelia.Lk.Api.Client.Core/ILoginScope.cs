/*
 * Root of the client object graph for one login. It declares no parent and hands out the
 * pricelist, estimation data set and file containers, a core object factory, projects, project
 * centers, and program, user and license information. Projects are reached by guid, by project
 * info or from an elevation guid, and each of these routes returns a hierarchy result. Most calls
 * pair with a Can check, but GetCoreObjectFactory, GetLicenseInformation and
 * RefreshProjectCenterInfos have none.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;

	using Shared;

	public interface ILoginScope : ICoreObject, ICoreObjectWithSettings, ICoreObjectWithSynchronizations, ICoreObjectWithSearchAgent {
		IElementPricelistContainer ElementPricelistContainer { get; }
		IEstimationDataSetContainer EstimationDataSetContainer { get; }
		IFileHandler FileHandler { get; }

		ICoreObjectFactoryResult GetCoreObjectFactory();

		IOperationInfo CanGetProjectByGuid(Guid projectGuid);
		ICoreObjectHierarchyResult<IProject> GetProjectByGuid(Guid projectGuid);

		IOperationInfo CanGetProject(IBaseProjectInfo projectInfo);
		ICoreObjectHierarchyResult<IProject> GetProject(IBaseProjectInfo projectInfo);

		IOperationInfo CanGetProjectFromElevation(Guid elevationGuid);
		ICoreObjectHierarchyResult<IProject> GetProjectFromElevation(Guid elevationGuid);

		IOperationInfo CanGetProgramRuntimeInformation();
		IProgramRuntimeInformationResult GetProgramRuntimeInformation();
		ILicenseInformationResult GetLicenseInformation();

		// Gets information about the current user
		IOperationInfo CanGetUserInformation();
		IUserInformationResult GetUserInformation();

		// Gets information about element types
		IOperationInfo CanGetElementTypes();
		IElementTypesResult GetElementTypes();

		// Gets information about languages
		IOperationInfo CanGetLanguages();
		ILanguagesResult GetLanguages();

		// Gets information about elevation processing statuses
		IOperationInfo CanGetElevationProcessingStatuses();
		IElevationProcessingStatusesResult GetElevationProcessingStatuses();

		// Gets recently opened projects
		IOperationInfo CanGetRecentProjects(int projectType);
		/// <summary>
		/// Recent projects are filtered by an integer project type and returned as base project
		/// infos.
		/// </summary>
		ICoreInfoListResult<IBaseProjectInfo> GetRecentProjects(int projectType);

		// Gets recently opened cad drawings
		IOperationInfo CanGetRecentCadDrawings();
		IFileDataListResult GetRecentCadDrawings();

		// database export
		IOperationInfo CanIsExportNeeded(DatabaseExportType databaseExportType);
		IBoolResult IsExportNeeded(DatabaseExportType databaseExportType);
		IOperationInfo CanGetExport(IDictionary<string, object> parameters);
		IStreamResult GetExport(IDictionary<string, object> parameters);

		// calculation
		IOperationInfo CanGetGlassPrice(IDictionary<string, object> parameters);
		IDoubleResult GetGlassPrice(IDictionary<string, object> parameters);

		IOperationInfo CanLogout();
		IResult Logout();

		/// <summary>
		/// Project center infos are read from this list, RefreshProjectCenterInfos refreshes them,
		/// and GetProjectCenter turns one info into a project center object.
		/// </summary>
		IList<IProjectCenterInfo> ProjectCenterInfos { get; }
		IResult RefreshProjectCenterInfos();
		ICoreObjectResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo);
		IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo);
	}
}
