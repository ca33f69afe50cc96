/*
 * Method reply returning a single string PropertyValue with the inherited status fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ConfigurationPropertiesGetPropertyResponse : BaseMethodResponse
    {
        [DataMember]
        public string PropertyValue { get; set; }
    }
}
