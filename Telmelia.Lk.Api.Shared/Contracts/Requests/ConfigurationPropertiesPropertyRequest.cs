using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties Property
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesPropertyRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        /// <value>The property.</value>
        [DataMember]
        public string PropertyId { get; set; }
    }
}
