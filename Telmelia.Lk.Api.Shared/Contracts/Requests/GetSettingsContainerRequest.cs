using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting settings container.
    /// </summary>
    [DataContract]
    internal class GetSettingsContainerRequest : BaseMethodRequest
    {
    }
}
