/*
 * Describes a phase under a project info: name, description, guid and collapse support.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IPhaseInfo : ICoreInfoWithParent<IBaseProjectInfo>, ICoreInfoWithGuid, ICoreInfoCollapsable {
		string Name { get; }
		string Description { get; }
	}
}
