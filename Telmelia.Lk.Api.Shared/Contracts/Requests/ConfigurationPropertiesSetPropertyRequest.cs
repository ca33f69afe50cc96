using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties SetProperty
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesSetPropertyRequest : ConfigurationPropertiesPropertyRequest
    {
        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>The property value.</value>
        [DataMember]
        public string PropertyValue { get; set; }
    }
}
