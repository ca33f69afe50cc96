/*
 * Marker info type that adds nothing to ICoreInfo.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreInfoCollapsable : ICoreInfo {
	}
}
