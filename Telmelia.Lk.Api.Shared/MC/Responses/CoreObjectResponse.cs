/*
 * Reply adding a Guid NewCoreObjectId, which is Guid.Empty unless it is assigned; several get
 * replies derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class CoreObjectResponse : BaseResponse
    {
        [DataMember] public Guid NewCoreObjectId { get; set; }
    }
}
