/*
 * A project under a project center; it owns phases as children and has documents, addresses and
 * synchronizations. It serves project information containers by type, reports over selected infos,
 * links, parts list updates, bulk elevation edits, its version guid and its estimation data set.
 * It also reads and writes the collapsed and report-selection flags of its infos. Each action is
 * paired with a Can check.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IProject : ICoreObjectWithParent<IProjectCenter>, ICoreObjectWithInfo<IBaseProjectInfo>, ICoreObjectWithChildren<IPhase, IPhaseInfo>, ICoreObjectWithDocuments, ICoreObjectWithSynchronizations, ICoreObjectWithAddresses {
		IOperationInfo CanGetProjectInformationContainer(IProjectInformationType projectInformationType);
		ICoreObjectResult<IProjectInformationContainer> GetProjectInformationContainer(IProjectInformationType projectInformationType);
		IOperationInfo CanGetProjectInformationTypes();
		IProjectInformationTypesResult GetProjectInformationTypes();
		IOperationInfo CanGetReports();
		/// <summary>
		/// Reports take two calls: GetReports lists the report items, then GetReport takes one
		/// item, the reportable infos to cover and parameters, and returns a stream.
		/// </summary>
		IReportItemsResult GetReports();
		IOperationInfo CanGetReport(IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, IDictionary<string, object> parameters);
		IStreamResult GetReport(IReportItem reportItem, IEnumerable<ICoreInfoReportable> coreInfos, IDictionary<string, object> parameters);

		IOperationInfo CanCreateLink(ICoreInfoLinkable coreInfo);
		/// <summary>
		/// A link is made from any linkable info, such as an elevation info or an elevation
		/// instance info, and the call returns a phase info.
		/// </summary>
		ICoreInfoResult<IPhaseInfo> CreateLink(ICoreInfoLinkable coreInfo);

		IOperationInfo CanBeginUpdatePartsLists(IEnumerable<IElevationInfo> elevationInfos);
		/// <summary>
		/// Parts list updates run only as a Begin/End pair over a set of elevation infos; there is
		/// no synchronous form.
		/// </summary>
		ISynchronizedOperationResult BeginUpdatePartsLists(IEnumerable<IElevationInfo> elevationInfos);
		IOperationInfo CanEndUpdatePartsLists(ISynchronizedOperation synchronizedOperation);
		IResult EndUpdatePartsLists(ISynchronizedOperation synchronizedOperation);
		IOperationInfo CanReorderChild(IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior);
		IResult ReorderChild(IPhaseInfo sourcePhaseInfo, IPhaseInfo targetPhaseInfo, ChildReorderBehavior childReorderBehavior);

		IOperationInfo CanGetNextPositionNumber();
		IStringResult GetNextPositionNumber();

		IOperationInfo CanEditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values);
		IOperationInfo CanEditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, object value);
		/// <summary>
		/// Bulk edits name a property key and the elevations to change; one overload takes a
		/// sequence of values, the other a single value.
		/// </summary>
		IResult EditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, IEnumerable<object> values);
		IResult EditElevations(string key, IEnumerable<IElevationInfo> elevationInfos, object value);

		IOperationInfo CanGetVersionGuid();
		IGuidResult GetVersionGuid();

		// EstimationDataSet
		IOperationInfo CanGetEstimationDataSet();
		ICoreInfoResult<IEstimationDataSetInfo> GetEstimationDataSet();

		IOperationInfo CanSetEstimationDataSet(IEstimationDataSetInfo estimationDataSetInfo);
		IResult SetEstimationDataSet(IEstimationDataSetInfo estimationDataSetInfo);

		// collapsed status
		IOperationInfo CanGetCollapsed(IEnumerable<ICoreInfoCollapsable> infos);
		/// <summary>
		/// Collapsed and selected-for-reports flags are read and written for a whole set of infos
		/// in one call, and the setters take one bool value per call.
		/// </summary>
		ICollapsedResult GetCollapsed(IEnumerable<ICoreInfoCollapsable> infos);
		IOperationInfo CanSetCollapsed(IEnumerable<ICoreInfoCollapsable> infos, bool value);
		IResult SetCollapsed(IEnumerable<ICoreInfoCollapsable> infos, bool value);

		// SelectedForReports
		IOperationInfo CanGetSelectedForReports(IEnumerable<ICoreInfoReportable> infos);
		ISelectedForReportsResult GetSelectedForReports(IEnumerable<ICoreInfoReportable> infos);
		IOperationInfo CanSetSelectedForReports(IEnumerable<ICoreInfoReportable> infos, bool value);
		IResult SetSelectedForReports(IEnumerable<ICoreInfoReportable> infos, bool value);
	}
}
