/*
 * Sets one named parameter; both the key and the object value are required on deserialization.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(ElevationStatus))]
    public class SetParameterRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public string Key { set; get; }

        [DataMember(IsRequired = true)]
        public object Value { set; get; }
    }
}
