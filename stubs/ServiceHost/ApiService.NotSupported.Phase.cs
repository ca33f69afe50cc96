// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the IApiService operations
// of this area it does not serve yet; move an operation to another ApiService file to serve it.
using System;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        public PhaseGetMainElevationInfosResponse PhaseGetMainElevationInfos(PhaseGetMainElevationInfosRequest request) => throw new NotSupportedException();
        public Task<ElevationGetEditModesResponse> ElevationGetEditModesAsynchronous(ElevationGetEditModesRequest request) => throw new NotSupportedException();
        public ElevationCanGetElementPricelistConfiguratorResponse ElevationCanGetElementPricelistConfigurator(ElevationCanGetElementPricelistConfiguratorRequest request) => throw new NotSupportedException();
        public ElevationGetElementPricelistConfiguratorResponse ElevationGetElementPricelistConfigurator(ElevationGetElementPricelistConfiguratorRequest request) => throw new NotSupportedException();
        public ElevationGetReportsResponse ElevationGetReports(ElevationGetReportsRequest request) => throw new NotSupportedException();
        public ElevationRunReportResponse ElevationRunReport(ElevationRunReportRequest request) => throw new NotSupportedException();
        public ElevationCanRunReportResponse ElevationCanRunReport(ElevationCanRunReportRequest request) => throw new NotSupportedException();
    }
}
