/*
 * Sub-section elevation info for a base element; adds no members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IBaseElementElevationInfo : ISubSectionElevationInfo {
	}
}
