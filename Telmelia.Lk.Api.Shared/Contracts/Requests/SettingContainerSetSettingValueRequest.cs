/*
 * A Key plus an object-typed Value; the Value's runtime type is written into the payload, and this
 * class registers no known types.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SettingContainerSetSettingValueRequest : BaseMethodRequest
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public object Value { get; set; }
    }
}
