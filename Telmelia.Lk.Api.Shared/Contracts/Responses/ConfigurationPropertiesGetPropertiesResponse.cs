/*
 * Response that adds a string-to-string dictionary of configuration properties to the common
 * status fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    internal class ConfigurationPropertiesGetPropertiesResponse : BaseResponse
    {
        [DataMember]
        public IDictionary<string, string> Properties { get; set; }
    }
}
