/*
 * Extends the property request with an optional PropertyValue string, so both the identifier and
 * the value travel as plain strings.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ConfigurationPropertiesSetPropertyRequest : ConfigurationPropertiesPropertyRequest
    {
        [DataMember]
        public string PropertyValue { get; set; }
    }
}
