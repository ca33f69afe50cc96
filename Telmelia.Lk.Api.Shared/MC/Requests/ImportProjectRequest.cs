/*
 * Project import request that pairs a ProjectCenterImportType with the content stream to read.
 */
using System.IO;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ImportProjectRequest : BaseMethodRequest
    {
        [DataMember]
        public ProjectCenterImportType Type { get; set; }
        [DataMember]
        public Stream Content { get; set; }
    }
}
