/*
 * Identifies one child by its Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetChildRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid ChildGuid { get; set; }
    }
}
