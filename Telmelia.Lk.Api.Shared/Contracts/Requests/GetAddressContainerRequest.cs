using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting address container.
    /// </summary>
    [DataContract]
    internal class GetAddressContainerRequest : BaseMethodRequest
    {
    }
}
