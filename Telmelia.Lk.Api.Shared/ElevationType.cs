/*
 * Obsolete byte-backed enum of elevation kinds, from Unknown (0) through Layer (8); any use is
 * flagged as obsolete with a pointer to WellKnownElevationTypes. Each member is still an
 * EnumMember, so these values keep serializing by name.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// This enum is deprecated. Please use WellKnownElevationTypes instead.
    /// </summary>
    [Obsolete("This enum is deprecated. Please use WellKnownElevationTypes instead.")]
    [DataContract]
    public enum ElevationType : Byte
    {
        [EnumMember]
        Unknown = 0x00,

        [EnumMember]
        Standard = 0x01,

        [EnumMember]
        Text = 0x02,

        [EnumMember]
        ElementPricelist = 0x03,

        [EnumMember]
        Material = 0x04,

        [EnumMember]
        Insertion = 0x05,

        [EnumMember]
        BaseElement = 0x06,

        [EnumMember]
        Segment = 0x07,

        [EnumMember]
        Layer = 0x08,
    }
}
