/*
 * File entry that adds an unsigned size to the name, path, URI and date that all file-system
 * entries share.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IFileData : IFileSystemData
	{
		ulong Size { get; }
	}
}
