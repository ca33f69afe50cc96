/*
 * Elevation info for standard elements. It exposes height, width, U-value and the base and frame
 * surface data, each read directly from the ElevationInfoData held by the ElevationInfo base, so
 * no service call is made.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
	public class StandardElevationInfo : ElevationInfo, IStandardElevationInfo, IElevationInfo, ICoreInfo<IPhaseInfo>, ICoreInfo, ICoreInfoDeletable, ICoreInfoReportable, ICoreInfoWithGuid
	{
		public double Height
		{
			get
			{
				return base.Data.Height;
			}
		}

		public double Width
		{
			get
			{
				return base.Data.Width;
			}
		}

		public string UValue
		{
			get
			{
				return base.Data.UValue;
			}
		}

		public ISurfaceData SurfaceBase
		{
			get
			{
				return base.Data.SurfaceBaseElement;
			}
		}

		public ISurfaceData SurfaceFrame
		{
			get
			{
				return base.Data.SurfaceFrameElement;
			}
		}

		/// <summary>
		/// Only code in this assembly creates instances, passing the data and owning phase on to
		/// the base.
		/// </summary>
		internal StandardElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo) : base(elevationInfoData, phaseInfo)
		{
		}
	}
}
