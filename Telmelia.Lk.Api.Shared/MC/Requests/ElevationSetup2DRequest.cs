/*
 * Ships the 2D setup content as a Stream, with MemoryStream declared as a known concrete type.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Without this entry, a MemoryStream assigned to the Stream member could not be serialized.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ElevationSetup2DRequest : BaseMethodRequest
    {
        [DataMember]
        public Stream ElevationSetup2DContent { get; set; }
    }
}
