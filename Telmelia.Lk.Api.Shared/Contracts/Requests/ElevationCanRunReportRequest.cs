using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting information is report can be run from GUI.
    /// </summary>
    [DataContract]
    internal class ElevationCanRunReportRequest : ElevationRunReportRequest
    {
    }
}
