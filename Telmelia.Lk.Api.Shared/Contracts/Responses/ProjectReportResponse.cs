/*
 * Response carrying report data for a project. The KnownType lets the IReportData member hold a
 * ReportData instance.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ReportData))]
    internal class ProjectReportResponse : BaseResponse
    {
        [DataMember]
        public IReportData ReportData { get; set; }
    }
}
