/*
 * Typed RTF comment on an elevation; MemoryStream and ElevationCommentType are registered because
 * RtfContent and Type are declared abstractly.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ElevationCommentType))]
    [KnownType(typeof(MemoryStream))]
    internal class ElevationComment : IElevationComment
    {
        [DataMember]
        public IElevationCommentType Type { get; set; }

        [DataMember]
        public Stream RtfContent { get; set; }
    }
}
