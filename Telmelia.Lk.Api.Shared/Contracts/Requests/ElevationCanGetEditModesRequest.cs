using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting edit modes for elevation editor.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetEditModesRequest : ElevationGetEditModesRequest
    {
    }
}
