using System;
using System.Runtime.CompilerServices;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// This enum is deprecated. Please use WellKnownElevationProcessingStatus instead.
    /// </summary>
    [Obsolete("This enum is deprecated. Please use WellKnownElevationProcessingStatus instead.")]
    public enum ElevationProcessingStatusId
    {
        /// <summary>
        /// This enum has no DataContract, unlike the others. Values are plain Int32, starting at
        /// Unknown = 0.
        /// </summary>
        Unknown = 0,
        Calculation = 1,
        Offer = 2,
        Planing = 3,
        Order = 4,
        Fabrication = 5,
        Frozen = 6
    }
}
