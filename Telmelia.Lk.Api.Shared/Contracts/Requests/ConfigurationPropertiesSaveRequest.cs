using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties Save
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesSaveRequest : BaseMethodRequest
    {
    }
}
