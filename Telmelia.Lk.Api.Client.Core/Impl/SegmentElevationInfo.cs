/*
 * Standard elevation info for a segment, adding the Guid of its main elevation taken from the data
 * record.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SegmentElevationInfo : StandardElevationInfo, ISegmentElevationInfo
    {
        public Guid MainElevationGuid => Data.MainGuid;

        internal SegmentElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo) : base(
            elevationInfoData, phaseInfo)
        {
        }
    }
}
