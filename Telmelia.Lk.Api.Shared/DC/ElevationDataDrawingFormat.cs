/*
 * Byte-backed data contract enum naming the image formats an elevation drawing can be produced in.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public enum ElevationDataDrawingFormat : byte
    {
        [EnumMember]
        EMF = 0,
        [EnumMember]
        PNG = 1,
        [EnumMember]
        JPG = 2
    }
}
