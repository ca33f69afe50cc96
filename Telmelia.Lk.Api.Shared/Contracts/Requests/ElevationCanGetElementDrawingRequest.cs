using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting drawing of elevation aggregated with elements from their configuration.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetElementDrawingRequest : ElevationGetElementDrawingRequest
    {
    }
}
