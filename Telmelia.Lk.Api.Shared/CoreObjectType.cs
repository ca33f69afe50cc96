/*
 * Byte-backed enum naming the kinds of core objects exchanged through the API, with twelve members
 * numbered 0x00 to 0x0B. Unknown is zero, so an unset field reads as Unknown. Each member is an
 * EnumMember, so the data contract serializer writes the member name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
    [DataContract]
    public enum CoreObjectType : byte
    {
        [EnumMember]
        Unknown = 0x00,

        [EnumMember]
        LoginScope = 0x01,

        [EnumMember]
        ProjectCenter = 0x02,

        [EnumMember]
        ProjectDirectory = 0x03,

        [EnumMember]
        Project = 0x04,

        [EnumMember]
        Phase = 0x05,

        [EnumMember]
        Elevation = 0x06,

        [EnumMember]
        ElevationInstance = 0x07,

        [EnumMember]
        Document = 0x08,

        [EnumMember]
        ProjectInformation = 0x09,

        [EnumMember]
        ProjectAddress = 0x0A,

        [EnumMember]
        EstimationDataSet = 0x0B,
    }
}
