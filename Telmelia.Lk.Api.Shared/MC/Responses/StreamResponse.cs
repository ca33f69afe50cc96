/*
 * Returns data as a Stream. MemoryStream is registered as a known type so that this concrete
 * stream class can be serialized behind the abstract Stream member.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class StreamResponse : BaseMethodResponse
    {
        [DataMember]
        public Stream StreamData { get; set; }
    }
}
