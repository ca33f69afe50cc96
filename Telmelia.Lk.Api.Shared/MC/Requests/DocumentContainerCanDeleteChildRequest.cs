/*
 * Carries a DocumentGuid that is optional, unlike the required DocumentGuid in
 * DocumentContainerGetChildRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContainerCanDeleteChildRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
