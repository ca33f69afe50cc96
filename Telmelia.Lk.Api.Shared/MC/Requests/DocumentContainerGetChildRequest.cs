/*
 * Requires a DocumentGuid, so deserialization fails when the message omits it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContainerGetChildRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid DocumentGuid { get; set; }
    }
}
