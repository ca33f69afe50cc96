using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting 3D-model of elevation .
    /// </summary>
    [DataContract]
    internal class ElevationGet3DRequest : ParameterRequest
    {
    }
}
