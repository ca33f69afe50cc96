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
        /// Each operation in this file, the Can checks included, throws NotSupportedException as
        /// soon as it is called, without reading its request. A caller therefore gets that
        /// exception, not a response such as the served ApiService operations return, even for a
        /// null request.
        /// </summary>
        public LoginScopeCanBeginGetRecentProjectsResponse LoginScopeCanBeginGetRecentProjects(LoginScopeCanBeginGetRecentProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeBeginGetRecentProjectsResponse LoginScopeBeginGetRecentProjects(LoginScopeBeginGetRecentProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeCanEndGetRecentProjectsResponse LoginScopeCanEndGetRecentProjects(LoginScopeCanEndGetRecentProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeEndGetRecentProjectsResponse LoginScopeEndGetRecentProjects(LoginScopeEndGetRecentProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeGetOidcTokenResponse LoginScopeGetOidcToken(LoginScopeGetOidcTokenRequest request) => throw new NotSupportedException();
        public LoginScopeCreateInformationReportResponse LoginScopeCreateInformationReport(LoginScopeCreateInformationReportRequest request) => throw new NotSupportedException();
        public LoginScopeCanBeginGetRecentCadDrawingsResponse LoginScopeCanBeginGetRecentCadDrawings(LoginScopeCanBeginGetRecentCadDrawingsRequest request) => throw new NotSupportedException();
        public LoginScopeBeginGetRecentCadDrawingsResponse LoginScopeBeginGetRecentCadDrawings(LoginScopeBeginGetRecentCadDrawingsRequest request) => throw new NotSupportedException();
        public LoginScopeCanEndGetRecentCadDrawingsResponse LoginScopeCanEndGetRecentCadDrawings(LoginScopeCanEndGetRecentCadDrawingsRequest request) => throw new NotSupportedException();
        public LoginScopeEndGetRecentCadDrawingsResponse LoginScopeEndGetRecentCadDrawings(LoginScopeEndGetRecentCadDrawingsRequest request) => throw new NotSupportedException();
        public LoginScopeSetIsAutomaticProjectHistoryResponse LoginScopeSetIsAutomaticProjectHistory(LoginScopeSetIsAutomaticProjectHistoryRequest request) => throw new NotSupportedException();
        public LoginScopeSetShowArchivedProjectsResponse LoginScopeSetShowArchivedProjects(LoginScopeSetShowArchivedProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeGetShowArchivedProjectsResponse LoginScopeGetShowArchivedProjects(LoginScopeGetShowArchivedProjectsRequest request) => throw new NotSupportedException();
        public LoginScopeAddProjectToHistoryResponse LoginScopeAddProjectToHistory(LoginScopeAddProjectToHistoryRequest request) => throw new NotSupportedException();
        public LoginScopeCanAddProjectToHistoryResponse LoginScopeCanAddProjectToHistory(LoginScopeCanAddProjectToHistoryRequest request) => throw new NotSupportedException();
        public ProjectCenterCanArchiveChildResponse ProjectCenterCanArchiveChild(ProjectCenterCanArchiveChildRequest request) => throw new NotSupportedException();
        public ProjectCenterArchiveChildResponse ProjectCenterArchiveChild(ProjectCenterArchiveChildRequest request) => throw new NotSupportedException();
        public StreamedMessageResponse<ProjectCenterGetProjectListResponse> ProjectCenterGetProjectList(MessageRequest<ProjectCenterGetProjectListRequest> messageRequest) => throw new NotSupportedException();
        public ProjectCenterCanGetProjectListResponse ProjectCenterCanGetProjectList(ProjectCenterCanGetProjectListRequest request) => throw new NotSupportedException();
        public ProjectCenterGetPathResponse ProjectCenterGetPath(ProjectCenterGetPathRequest request) => throw new NotSupportedException();
    }
}
