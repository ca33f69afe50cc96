/*
 * Version record with a name, a version string, a description and an integer type code.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IVersionData
	{
		string Name { get; }
		string Version { get; }
		string Description { get; }
		int Type { get; }
	}
}
