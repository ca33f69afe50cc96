/*
 * Elevation info for a segment. Its core object path is based on the standard elevation's path but
 * points at the main elevation, with this segment as the insertion.
 */
namespace Telmelia.Lk.Api.Client.Core
{
  using System;

  using Shared.Contracts.Responses;
  using Shared.Contracts.Data;
  using Shared;
  using Shared.Contracts;

  public class SegmentElevationInfo : StandardElevationInfo, ISegmentElevationInfo
  {
    public Guid MainElevationGuid => Data.MainGuid;

    internal SegmentElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
      : base(elevationInfoData, phaseInfo)
    {
    }

    public override ICoreObjectPath AsCoreObjectPath()
    {
      var coreObjectPath = base.AsCoreObjectPath();

      // The ElevationGuid from the base path is overwritten with the main elevation's Guid, and
      // the segment's own Guid goes into InsertionGuid instead.
      coreObjectPath.ElevationGuid = MainElevationGuid;
      coreObjectPath.InsertionGuid = Guid;

      return coreObjectPath;
    }
  }
}
