/*
 * Abstract reply adding a Guid CoreObjectId, which is left as Guid.Empty unless it is assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public abstract class GetCoreObjectResponse : BaseResponse
    {
        [DataMember] public Guid CoreObjectId { get; set; }
    }
}
