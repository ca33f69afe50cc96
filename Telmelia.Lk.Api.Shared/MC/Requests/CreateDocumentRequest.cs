/*
 * Serializable request carrying the name, suffix, type and raw content stream of a document to
 * create.
 */
using System.IO;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class CreateDocumentRequest : BaseMethodRequest
    {
        [DataMember]
        public string DocumentName { get; set; }
        [DataMember]
        public string DocumentSuffix { get; set; }
        [DataMember]
        public DocumentType DocumentType { get; set; }
        [DataMember]
        public Stream DocumentContent { get; set; }
    }
}
