/*
 * Adds the pricelist Guid, read from the same elevation data, to the standard elevation info built
 * from that data and its phase info.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ElementPricelistElevationInfo : StandardElevationInfo, IElementPricelistElevationInfo
{
    public Guid ElementPricelistGuid => Data.ElementPricelistGuid;

    internal ElementPricelistElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo)
        : base(elevationInfoData, phaseInfo)
    {
    }
}
