/*
 * Elevation info for a layer elevation, which adds the Guid of its main elevation, read from
 * MainGuid in the underlying elevation data.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared;
using System;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class LayerElevationInfo : StandardElevationInfo, ILayerElevationInfo
    {
        public Guid MainElevationGuid => Data.MainGuid;

        internal LayerElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo) : base(elevationInfoData, phaseInfo)
        { }
    }
}
