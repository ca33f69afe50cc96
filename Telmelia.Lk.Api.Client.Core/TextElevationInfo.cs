/*
 * Elevation info for text elements. It exposes the unit string and the RTF content stream, both
 * read directly from the ElevationInfoData held by the ElevationInfo base.
 */
using System.IO;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
	public class TextElevationInfo : ElevationInfo, ITextElevationInfo, IElevationInfo, ICoreInfo<IPhaseInfo>, ICoreInfo, ICoreInfoDeletable, ICoreInfoReportable, ICoreInfoWithGuid
	{
		public string Unit
		{
			get
			{
				return base.Data.Unit;
			}
		}

		public Stream RtfContent
		{
			get
			{
				return base.Data.RtfContent;
			}
		}

		internal TextElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo) : base(elevationInfoData, phaseInfo)
		{
		}
	}
}
