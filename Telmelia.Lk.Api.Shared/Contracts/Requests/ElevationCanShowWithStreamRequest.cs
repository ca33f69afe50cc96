using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of showing editor for elevation with predefined content.
    /// </summary>
    [DataContract]
    internal class ElevationCanShowWithStreamRequest : ElevationShowWithStreamRequest
    {
    }
}
