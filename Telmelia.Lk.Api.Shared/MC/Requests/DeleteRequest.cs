/*
 * Serializable delete request that identifies its target by one LkGuid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DeleteRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid LkGuid { get; set; }
    }
}
