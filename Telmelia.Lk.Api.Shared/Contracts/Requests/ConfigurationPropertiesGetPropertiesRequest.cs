using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an ConfigurationProperties GetProperties
    /// </summary>
    [DataContract]
    class ConfigurationPropertiesGetPropertiesRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the property ids.
        /// </summary>
        /// <value>The property ids.</value>
        [DataMember]
        public IList<string> PropertyIds { get; set; }
    }
}
