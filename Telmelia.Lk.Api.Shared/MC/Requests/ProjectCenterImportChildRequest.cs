/*
 * Imports a child into Directory; MemoryStream is registered as a known serializable type.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ProjectCenterImportChildRequest : BaseMethodRequest
    {
        [DataMember]
        public string Directory { get; set; }
    }
}
