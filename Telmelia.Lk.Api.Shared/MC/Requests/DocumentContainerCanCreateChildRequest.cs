/*
 * Names a document by separate, optional DocumentName and DocumentSuffix strings. It derives from
 * BaseMethodRequest, not CreateChildRequest, so it has no Parameters dictionary.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContainerCanCreateChildRequest : BaseMethodRequest
    {
        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public string DocumentSuffix { get; set; }
    }
}
