using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Represents the request for performing report run method.
    /// </summary>
    [DataContract]
    internal class ElevationRunReportRequest : BaseMethodRequest
    {
        /// <summary>
        /// The id of report.
        /// </summary>
        [DataMember]
        public int ElevationReportId { get; set; }
    }
}
