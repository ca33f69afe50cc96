using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// ICoreInfo of a standard elevation.
	/// </summary>
	internal class StandardElevationInfo : ElevationInfo, IStandardElevationInfo
	{
		/// <summary>
		/// Gets the height of the standard elevation. The value is positive and in meters.
		/// </summary>
		public double Height
		{
			// Every property here reads Data on each access; this class keeps no values of its
			// own.
			get { return Data.Height; }
		}

		/// <summary>
		/// Gets the width of the standard elevation. The value is positive and in meters.
		/// </summary>
		public double Width
		{
			get { return Data.Width; }
		}

		/// <summary>
		/// Gets the U-Value of the element. The value is positive and in W/(m²K).
		/// </summary>
		public string UValue
		{
			// Returned as a string, unlike the double Height and Width, so no unit conversion
			// happens here.
			get { return Data.UValue; }
		}

		/// <summary>
		/// Gets additional meta data regarding the base surface configuration.
		/// </summary>
		public ISurfaceData SurfaceBase
		{
			// SurfaceBase and SurfaceFrame map to SurfaceBaseElement and SurfaceFrameElement on
			// the data.
			get { return Data.SurfaceBaseElement; }
		}

		/// <summary>
		/// Gets additional meta data regarding the frame surface configuration.
		/// </summary>
		public ISurfaceData SurfaceFrame
		{
			get { return Data.SurfaceFrameElement; }
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StandardElevationInfo"/> class.
		/// </summary>
		/// <param name="elevationInfoData">The elevation info data.</param>
		/// <param name="phaseInfo">The parent phase info.</param>
		internal StandardElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo)
			: base(elevationInfoData, phaseInfo)
		{
		}
	}
}
