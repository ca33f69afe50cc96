using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting 3D-model of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGet3DRequest : ElevationGet3DRequest
    {
    }
}
