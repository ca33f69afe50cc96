using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties SetProperties
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesSetPropertiesRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the property ids and values.
        /// </summary>
        /// <value>The property ids and values.</value>
        [DataMember]
        public IDictionary<string, string> PropertyIdsAndValues { get; set; }
    }
}
