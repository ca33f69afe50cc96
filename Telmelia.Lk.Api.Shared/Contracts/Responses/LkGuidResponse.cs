/*
 * A serializable reply that returns one Guid on top of the BaseResponse fields.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class LkGuidResponse : BaseResponse
    {
        /// <summary>
        /// A value type, so it reads as Guid.Empty when the sender never set it.
        /// </summary>
        [DataMember]
        public Guid LkGuid { get; set; }
        public LkGuidResponse(){}
    }
}
