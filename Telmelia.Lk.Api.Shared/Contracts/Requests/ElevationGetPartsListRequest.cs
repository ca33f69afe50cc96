using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request to get elevation part list of elevation
    /// </summary>
    [DataContract]
    internal class ElevationGetPartsListRequest : ParameterRequest
    {
    }
}
