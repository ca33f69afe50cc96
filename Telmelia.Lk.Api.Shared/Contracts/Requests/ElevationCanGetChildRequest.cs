using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting child of elevation by guid.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetChildRequest : GetElevationInstanceRequest
    {
    }
}
