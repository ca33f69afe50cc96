using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of elevation by guid.
    /// </summary>
    [DataContract]
    internal class GetElevationInstanceRequest : ElevationCoreObjectRequest
    {
    }
}
