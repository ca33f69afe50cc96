/*
 * Elevation info for element pricelists: it adds only the pricelist Guid, read from the same
 * ElevationInfoData, and takes everything else from StandardElevationInfo.
 */
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ElementPricelistElevationInfo : StandardElevationInfo, IElementPricelistElevationInfo, IStandardElevationInfo, IElevationInfo, ICoreInfo<IPhaseInfo>, ICoreInfo, ICoreInfoDeletable, ICoreInfoReportable, ICoreInfoWithGuid
	{
		public Guid ElementPricelistGuid => Data.ElementPricelistGuid;

		internal ElementPricelistElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
			: base(elevationInfoData, phaseInfo)
		{
		}
	}
}
