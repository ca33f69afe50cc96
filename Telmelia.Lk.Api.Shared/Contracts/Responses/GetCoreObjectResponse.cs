/*
 * An abstract serializable base whose replies identify a single core object by its Guid, and only
 * subclasses are sent.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    abstract class GetCoreObjectResponse : BaseResponse
    {
        /// <summary>
        /// This Guid may be Guid.Empty if the sender never assigned it.
        /// </summary>
        [DataMember]
        public Guid CoreObjectId { get; set; }
        protected GetCoreObjectResponse(){}
    }
}
