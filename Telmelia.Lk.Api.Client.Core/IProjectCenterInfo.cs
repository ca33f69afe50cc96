/*
 * Project center info with a type, a directory name and a recycle-bin flag.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface IProjectCenterInfo : ICoreInfoWithParent<IProjectCenterInfo> {
		IProjectType Type { get; }
		string DirectoryName { get; }
		bool IsRecycleBin { get; }
	}
}
