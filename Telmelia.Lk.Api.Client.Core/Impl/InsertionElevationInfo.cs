/*
 * Elevation info for an insertion elevation, which adds the Guid of its main elevation, read from
 * MainGuid in the underlying elevation data.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared;
using System;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class InsertionElevationInfo : StandardElevationInfo, IInsertionElevationInfo
    {
        public Guid MainElevationGuid => Data.MainGuid;

        internal InsertionElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo) : base(elevationInfoData, phaseInfo)
        { }
    }
}
