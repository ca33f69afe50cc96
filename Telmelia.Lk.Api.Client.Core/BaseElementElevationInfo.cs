/*
 * Elevation info for a base element, whose path points at its main elevation and names this
 * element as the insertion inside it.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Client.Core
{
    public class BaseElementElevationInfo : StandardElevationInfo, IBaseElementElevationInfo
    {
        public Guid MainElevationGuid => Data.MainGuid;

        internal BaseElementElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
            : base(elevationInfoData, phaseInfo)
        {
        }

        /// <summary>
        /// Starts from the standard elevation path and redirects it: ElevationGuid becomes
        /// MainGuid, and InsertionGuid becomes this info's own Guid.
        /// </summary>
        public override ICoreObjectPath AsCoreObjectPath()
        {
            var path = base.AsCoreObjectPath();
            path.ElevationGuid = MainElevationGuid;
            path.InsertionGuid = Guid;
            return path;
        }
    }
}
