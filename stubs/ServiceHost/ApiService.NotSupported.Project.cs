// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the IApiService operations
// of this area it does not serve yet; move an operation to another ApiService file to serve it.
using System;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        /// <summary>
        /// Every operation in this file throws NotSupportedException on entry, the Can checks as
        /// well as the actions, before the request is looked at. A client therefore gets that
        /// exception and not a response carrying a restriction message, which is what the served
        /// ApiService operations return for a missing object.
        /// </summary>
        public ProjectCanSetApplicationHandleResponse ProjectCanSetApplicationHandle(ProjectCanSetApplicationHandleRequest request) => throw new NotSupportedException();
        public ProjectSetApplicationHandleResponse ProjectSetApplicationHandle(ProjectSetApplicationHandleRequest request) => throw new NotSupportedException();
        public ProjectCanReportResponse ProjectCanReport(ProjectCanReportRequest request) => throw new NotSupportedException();
        public ProjectBeginReportResponse ProjectBeginReport(ProjectBeginReportRequest request) => throw new NotSupportedException();
        public ProjectCanEndGetReportResponse ProjectCanEndGetReport(ProjectCanEndGetReportRequest request) => throw new NotSupportedException();
        /// <summary>
        /// The streamed operations, this one and ProjectSelectGlass, throw in the same way without
        /// deserializing their message request.
        /// </summary>
        public StreamedMessageResponse<ProjectEndGetReportResponse> ProjectEndGetReport(MessageRequest<ProjectEndGetReportRequest> request) => throw new NotSupportedException();
        public ProjectCanBeginGetReportResponse ProjectCanBeginGetReport(ProjectCanBeginGetReportRequest request) => throw new NotSupportedException();
        public ProjectBeginGetReportResponse ProjectBeginGetReport(ProjectBeginGetReportRequest request) => throw new NotSupportedException();
        public ProjectCanEndReportResponse ProjectCanEndReport(ProjectCanEndReportRequest request) => throw new NotSupportedException();
        public ProjectLinkProjectResponse ProjectLinkProject(ProjectLinkProjectRequest request) => throw new NotSupportedException();
        public ProjectCanLinkProjectResponse ProjectCanLinkProject(ProjectCanLinkProjectRequest request) => throw new NotSupportedException();
        public ProjectChangeElevationAssignmentsResponse ProjectChangeElevationAssignments(ProjectChangeElevationAssignmentsRequest request) => throw new NotSupportedException();
        public ProjectCanChangeElevationAssignmentsResponse ProjectCanChangeElevationAssignments(ProjectCanChangeElevationAssignmentsRequest request) => throw new NotSupportedException();
        public ProjectCanSelectGlassResponse ProjectCanSelectGlass(ProjectCanSelectGlassRequest request) => throw new NotSupportedException();
        public StreamedMessageResponse<ProjectSelectGlassResponse> ProjectSelectGlass(MessageRequest<ProjectSelectGlassRequest> request) => throw new NotSupportedException();
        public ProjectCanGetProjectRunnablesResponse ProjectCanGetProjectRunnables(ProjectCanGetProjectRunnablesRequest request) => throw new NotSupportedException();
        public ProjectGetProjectRunnablesResponse ProjectGetProjectRunnables(ProjectGetProjectRunnablesRequest request) => throw new NotSupportedException();
        public ProjectCanShowResponse ProjectCanShow(ProjectCanShowRequest request) => throw new NotSupportedException();
        public ProjectShowResponse ProjectShow(ProjectShowRequest request) => throw new NotSupportedException();
        public ProjectCanCalculateUValuesWinIso2DResponse ProjectCanCalculateUValuesWinIso2D(ProjectCanCalculateUValuesWinIso2DRequest request) => throw new NotSupportedException();
        public ProjectCalculateUValuesWinIso2DResponse ProjectCalculateUValuesWinIso2D(ProjectCalculateUValuesWinIso2DRequest request) => throw new NotSupportedException();
        public ProjectCanFindAndReplaceResponse ProjectCanFindAndReplace(ProjectCanFindAndReplaceRequest request) => throw new NotSupportedException();
        public ProjectFindAndReplaceResponse ProjectFindAndReplace(ProjectFindAndReplaceRequest request) => throw new NotSupportedException();
        public ProjectCanCopyElevationsResponse ProjectCanCopyElevationsFrom(ProjectCanCopyElevationsRequest request) => throw new NotSupportedException();
        public ProjectCopyElevationsResponse ProjectCopyElevationsFrom(ProjectCopyElevationsRequest request) => throw new NotSupportedException();
        public ProjectCanImportElevationsFromAnotherProjectResponse ProjectCanImportElevationsFromAnotherProject(ProjectCanImportElevationsFromAnotherProjectRequest request) => throw new NotSupportedException();
        public ProjectImportElevationsFromAnotherProjectResponse ProjectImportElevationsFromAnotherProject(ProjectImportElevationsFromAnotherProjectRequest request) => throw new NotSupportedException();
        public ProjectCanSelectElevationResponse ProjectCanSelectElevation(ProjectCanSelectElevationRequest request) => throw new NotSupportedException();
        public ProjectCanGetEditModesResponse ProjectCanGetEditModes(ProjectCanGetEditModesRequest request) => throw new NotSupportedException();
        public ProjectGetEditModesResponse ProjectGetEditModes(ProjectGetEditModesRequest request) => throw new NotSupportedException();
        public ProjectGetEditModesForEachElevationResponse ProjectGetEditModesForEachElevation(ProjectGetEditModesRequest request) => throw new NotSupportedException();
        public ProjectCanShowElevationsModalResponse ProjectCanShowElevationsModal(ProjectCanShowElevationsModalRequest request) => throw new NotSupportedException();
        public ProjectShowElevationsModalResponse ProjectShowElevationsModal(ProjectShowElevationsModalRequest modalRequest) => throw new NotSupportedException();
        public ProjectCanBeginShowElevationsResponse ProjectCanBeginShowElevations(ProjectCanBeginShowElevationsRequest request) => throw new NotSupportedException();
        public ProjectBeginShowElevationsResponse ProjectBeginShowElevations(ProjectBeginShowElevationsRequest modalRequest) => throw new NotSupportedException();
        public ProjectSelectElevationResponse ProjectSelectElevation(ProjectSelectElevationRequest request) => throw new NotSupportedException();
        public ProjectCanEndShowResponse ProjectCanEndShow(ProjectCanEndShowRequest request) => throw new NotSupportedException();
    }
}
