/*
 * Read-only snapshot of an elevation instance whose properties read from Data, with the owning
 * ElevationInfo as its parent info. AsCoreObjectPath takes the elevation's path, which already
 * carries ElevationGuid and ElevationTypeId, and adds the instance Guid and level. For an
 * insertion parent that path also holds the main elevation's Guid and the InsertionGuid.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
    public class ElevationInstanceInfo : CoreInfo<ElevationInstanceInfoData, Elevation, ElevationInfo>, IElevationInstanceInfo
    {
        public Guid Guid => Data.Guid;
        public string Description => Data.Description;
        /// <summary>
        /// Exposes only the fabrication lot's name, not an identifier.
        /// </summary>
        public string AssignedFabricationLot => Data.AssignedFabricationLotName;
        public bool IsDeleted => Data.IsDeleted;

        internal ElevationInstanceInfo(ElevationInstanceInfoData elevationInstanceInfoData, ElevationInfo elevationInfo)
            : base(elevationInstanceInfoData, elevationInfo)
        {
        }

        public override ICoreObjectPath AsCoreObjectPath()
        {
            var parentPath = ParentInfo.AsCoreObjectPath();
            parentPath.ElevationInstanceGuid = Guid;
            // Copies the old OwnType, the elevation level, into ParentType before it is
            // overwritten below.
            parentPath.ParentType = parentPath.OwnType;
            parentPath.OwnType = CoreObjectType.ElevationInstance;
            return parentPath;
        }

        IElevationInfo ICoreInfo<IElevationInfo>.ParentInfo => ParentInfo;
    }
}
