/*
 * Byte-backed data-contract enum of elevation stages, marked obsolete so any use draws a compiler
 * warning.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    [Obsolete("This enum is deprecated. Please use IElevationProcessingStatus instead.")]
    [DataContract]
    public enum ElevationStatus : byte
    {
        /// <summary>
        /// With no explicit values, members number 0 to 5 in declaration order.
        /// </summary>
        [EnumMember]
        Calculation,
        [EnumMember]
        Offer,
        [EnumMember]
        Planing,
        [EnumMember]
        Order,
        [EnumMember]
        Fabrication,
        [EnumMember]
        Frozen
    }
}
