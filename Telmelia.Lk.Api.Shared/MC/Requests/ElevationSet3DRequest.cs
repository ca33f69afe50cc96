/*
 * Transfers 3D content as a Stream and lists MemoryStream as a known type so that concrete stream
 * type can be serialized.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// The declared member type is the abstract Stream; MemoryStream is registered here as its
    /// runtime type.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ElevationSet3DRequest : BaseMethodRequest
    {
        [DataMember]
        public Stream Set3DContent { get; set; }
    }
}
