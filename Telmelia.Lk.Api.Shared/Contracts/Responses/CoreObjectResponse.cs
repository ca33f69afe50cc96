/*
 * Base response that adds one serialized Guid, NewCoreObjectId, to the common status fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    internal class CoreObjectResponse : BaseResponse
    {
        [DataMember]
        public Guid NewCoreObjectId { get; set; }
    }
}
