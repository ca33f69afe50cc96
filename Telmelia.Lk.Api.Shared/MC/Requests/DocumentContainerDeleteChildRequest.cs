/*
 * Identifies the document by an optional DocumentGuid rather than by the ChildGuid of
 * DeleteChildRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContainerDeleteChildRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
