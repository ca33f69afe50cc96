/*
 * File system data describing a directory; adds no members.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IDirectoryData : IFileSystemData
	{
	}
}
