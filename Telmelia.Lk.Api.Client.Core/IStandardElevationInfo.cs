/*
 * Elevation info with height, width, a U-value string, and base and frame surface data.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface IStandardElevationInfo : IElevationInfo {
		double Height { get; }
		double Width { get; }
		string UValue { get; }
		ISurfaceData SurfaceBase { get; }
		ISurfaceData SurfaceFrame { get; }
	}
}
