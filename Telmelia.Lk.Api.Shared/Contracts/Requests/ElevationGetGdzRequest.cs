using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting GDZ of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetGdzRequest : ParameterRequest
    {
    }
}
