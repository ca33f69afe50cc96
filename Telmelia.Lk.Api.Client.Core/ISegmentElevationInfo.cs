/*
 * Sub-section elevation info for a segment; adds no members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ISegmentElevationInfo : ISubSectionElevationInfo {
	}
}
