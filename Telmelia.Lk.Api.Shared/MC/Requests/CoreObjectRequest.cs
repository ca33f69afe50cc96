/*
 * Serializable request that adds a required core object identifier to the base request fields.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [Obsolete("Use BaseMethodRequest instead.")]
    public class CoreObjectRequest : BaseRequest
    {
        /// <summary>
        /// Data contract deserialization rejects a payload that omits this member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid CoreObjectId { get; set; }
    }
}
