/*
 * Byte-backed data contract enum of six elevation statuses numbered 0 to 5; each member carries
 * EnumMember so it serializes by name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public enum ElevationStatus : byte
    {
        [EnumMember]
        Calculation = 0,

        [EnumMember]
        Offer = 1,

        [EnumMember]
        Planing = 2,

        [EnumMember]
        Order = 3,

        [EnumMember]
        Fabrication = 4,

        [EnumMember]
        Frozen = 5
    }
}
