/*
 * Byte-backed data contract enum of three elevation drawing kinds, each serialized as an
 * EnumMember.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public enum ElevationDrawingType : byte
    {
        [EnumMember]
        Explosion = 0,

        [EnumMember]
        SectionLine = 1,

        [EnumMember]
        Position = 2

    }
}
