/*
 * Adds an optional PropertyId string to BaseMethodRequest. The get and set property requests both
 * derive from this type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ConfigurationPropertiesPropertyRequest : BaseMethodRequest
    {
        [DataMember]
        public string PropertyId { get; set; }
    }
}
