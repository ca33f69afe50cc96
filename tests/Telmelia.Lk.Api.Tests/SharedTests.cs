/*
 * Checks how CoreObjectPath picks its own and parent Guid from its stored Guids, based on OwnType,
 * ParentType and the elevation type id.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class SharedTests
    {
        [Fact]
        public void CoreObjectPathNamesTheGuidOfItsOwnType()
        {
            CoreObjectPath path = new CoreObjectPath
            {
                OwnType = (int)CoreObjectType.Elevation,
                ParentType = (int)CoreObjectType.Phase,
                PhaseGuid = Guid.NewGuid(),
                ElevationGuid = Guid.NewGuid(),
                InsertionGuid = Guid.NewGuid(),
                ElevationTypeId = WellKnownElevationTypes.Standard
            };
            Assert.Equal(path.ElevationGuid, path.GetOwnGuid());
            Assert.Equal(path.PhaseGuid, path.GetParentGuid());

            // A Segment elevation resolves its own Guid to InsertionGuid instead of ElevationGuid,
            // although OwnType stays Elevation.
            path.ElevationTypeId = WellKnownElevationTypes.Segment;
            Assert.Equal(path.InsertionGuid, path.GetOwnGuid());

            path.OwnType = (int)CoreObjectType.LoginScope;
            // An own type the path has no Guid for, here LoginScope, throws instead of returning a
            // value.
            Assert.Throws<ArgumentOutOfRangeException>(() => path.GetOwnGuid());
        }
    }
}
