using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting configuration properties.
    /// </summary>
    [DataContract]
    internal class GetConfigurationPropertiesRequest : BaseMethodRequest
    {
    }
}
