using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The base class for the requests related only to the elevation instance.
    /// </summary>
    /// <remarks>
    /// This can be useful when performing settings in Project Center Area Manager.
    /// </remarks>
    [DataContract]
    internal class ElevationInstanceRequest : ElevationRequest
    {
    }
}
