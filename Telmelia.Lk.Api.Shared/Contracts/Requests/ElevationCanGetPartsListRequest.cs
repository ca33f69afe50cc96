using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request to check availability of getting elevation part list of elevation
    /// </summary>
    [DataContract]
    internal class ElevationCanGetPartsListRequest : ElevationGetPartsListRequest
    {
    }
}
