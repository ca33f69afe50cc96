/*
 * Sub-section elevation info for a layer; adds no members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ILayerElevationInfo : ISubSectionElevationInfo {
	}
}
