/*
 * Elevation info for a base element, which adds to the standard elevation data the Guid of its
 * main elevation, read from the data's MainGuid.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class BaseElementElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo) : StandardElevationInfo(elevationInfoData, phaseInfo), IBaseElementElevationInfo
{
    public Guid MainElevationGuid => Data.MainGuid;
}
