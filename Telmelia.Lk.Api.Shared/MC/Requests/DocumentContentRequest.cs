/*
 * Asks for a document's content by its LkDocumentGuid, which must appear in the serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContentRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid LkDocumentGuid { get; set; }
    }
}
