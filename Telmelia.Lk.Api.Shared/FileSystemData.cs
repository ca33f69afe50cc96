/*
 * Read-only name, path, URI and last-change value shared by file-system entries; the last-change
 * value is an unsigned integer.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IFileSystemData
	{
		string Name { get; }

		string Path { get; }

		string Uri { get; }

		ulong LastChangedDate { get; }
	}
}
