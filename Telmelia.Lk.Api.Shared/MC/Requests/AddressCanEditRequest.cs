/*
 * Carries a Dictionary<string, object> of parameters and an AddressType. Both are required, so
 * deserialization fails if either is missing from the message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class AddressCanEditRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Dictionary<string, object> Parameters { get; set; }

        [DataMember(IsRequired = true)]
        public AddressType Type { get; set; }
    }
}
