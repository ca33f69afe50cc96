/*
 * Adds a required CoreObjectId to BaseRequest, so deserialization fails for any derived request
 * whose message lacks it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class BaseMethodRequest : BaseRequest
    {
        [DataMember(IsRequired = true)]
        public Guid CoreObjectId { get; set; }
    }
}
