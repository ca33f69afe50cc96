/*
 * Response that adds one serialized Guid member to what DialogResultResponse carries.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElementPricelistSelectGuidResponse : DialogResultResponse
    {
        /// <summary>
        /// Pricelist guid
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }
    }
}
