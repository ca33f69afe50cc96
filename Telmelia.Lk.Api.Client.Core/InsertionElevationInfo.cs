using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Class holding data displayed for elevations in an Insertion specific methods.
    /// For general methods see also <see cref="ElevationInfo"/>.
    /// </summary>
    public class InsertionElevationInfo : StandardElevationInfo, IInsertionElevationInfo
    {
        public Guid MainElevationGuid => Data.MainGuid;

        internal InsertionElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
            : base(elevationInfoData, phaseInfo)
        {
        }

        /// <summary>
        /// Starts from the standard elevation path. ElevationGuid is replaced by the main
        /// elevation's Guid, and this info's own Guid goes into InsertionGuid.
        /// </summary>
        public override ICoreObjectPath AsCoreObjectPath()
        {
            var parentPath = base.AsCoreObjectPath();
            parentPath.ElevationGuid = MainElevationGuid;
            parentPath.InsertionGuid = Guid;
            return parentPath;
        }
    }
}
