/*
 * Carries only a required Dictionary<string, object> of parameters besides the inherited
 * CoreObjectId and Verbose.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class AddressEditRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
