/*
 * Extends CoreObjectRequest with a required LkDocumentGuid that selects a document.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentCoreObjectRequest : CoreObjectRequest
    {
        [DataMember(IsRequired = true)]
        public Guid LkDocumentGuid { get; set; }
    }
}
