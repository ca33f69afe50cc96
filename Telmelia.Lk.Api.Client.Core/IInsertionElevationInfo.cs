/*
 * Sub-section elevation info for an insertion; adds no members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IInsertionElevationInfo : ISubSectionElevationInfo {
	}
}
