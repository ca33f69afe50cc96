using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Class holding data displayed for elevations in an Layer specific methods.
    /// For general methods see also <see cref="ElevationInfo"/>.
    /// </summary>
    public class LayerElevationInfo : StandardElevationInfo, ILayerElevationInfo
    {
        /// <summary>
        /// Comes from the same MainGuid field as for insertions. This class keeps the inherited
        /// path.
        /// </summary>
        public Guid MainElevationGuid => Data.MainGuid;

        internal LayerElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
            : base(elevationInfoData, phaseInfo)
        {
        }
    }
}
