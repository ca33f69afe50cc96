/*
 * Response that adds one string property value to the common status fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class ConfigurationPropertiesGetPropertyResponse : BaseResponse
    {
        [DataMember]
        public string PropertyValue { get; set; }
    }
}
