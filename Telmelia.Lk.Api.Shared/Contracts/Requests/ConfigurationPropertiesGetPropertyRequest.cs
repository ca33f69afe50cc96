using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties GetProperty
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesGetPropertyRequest : ConfigurationPropertiesPropertyRequest
    {
    }
}
