/*
 * Container of project centers, parented by a project center, with synchronizations.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IProjectCenterContainer : ICoreObjectWithParent<IProjectCenter>, ICoreObjectWithChildren<IProjectCenter, IProjectCenterInfo>, ICoreObjectWithSynchronizations {
	}
}
