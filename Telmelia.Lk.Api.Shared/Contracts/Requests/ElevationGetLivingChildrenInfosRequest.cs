using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting elevation version information of living children.
    /// </summary>
    [DataContract]
    internal class ElevationGetLivingChildrenInfosRequest : BaseMethodRequest
    {
    }
}
