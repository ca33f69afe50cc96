using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting comments of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetCommentsRequest : BaseMethodRequest
    {
    }
}
